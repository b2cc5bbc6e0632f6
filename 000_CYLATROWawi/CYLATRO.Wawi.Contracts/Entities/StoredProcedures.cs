/*
 * Runs stored procedures. Each public method builds its parameters with In, Out or Table and hands
 * them to Execute. Execute takes a connection from DbConnectionManager.Current, opens it, runs the
 * procedure with ExecuteNonQuery and disposes the command and connection on return or on an
 * exception. Output values come back through the same DbParameter objects: after Execute returns,
 * a caller reads each Out parameter's Value and converts it with EntityMap.Convert into the
 * matching ref argument. No state is kept between calls except what DbConnectionManager.Current
 * holds.
 */
using System.Data;
using System.Data.Common;
using CYLATRO.Database;
using CYLATRO.Entities.TableTypes.FulfillmentNetwork;

namespace CYLATRO.Entities
{
    /// <summary>
    /// The server's stored procedures that the program calls, one method each, named schema_procedure;
    /// ref arguments are the procedure's output parameters.
    /// </summary>
    public static class StoredProcedures
    {
        public static void FulfillmentNetwork_spAbrechnungLagerkostenBerechnen(int kAbrechnung, int nErmittelWennSchonBerechnet)
        {
            Execute("FulfillmentNetwork.spAbrechnungLagerkostenBerechnen",
                In("kAbrechnung", kAbrechnung), In("nErmittelWennSchonBerechnet", nErmittelWennSchonBerechnet));
        }

        /// <summary>
        /// The ref arguments go in with their current values and come back with whatever the
        /// procedure writes to them.
        /// </summary>
        public static void FulfillmentNetwork_spGetAktuelleAbrechnungsnummer(int nAbrechnungsZeitraum, DateTime dAbrechnungInitial,
            ref string cAbrechnungsnummer, ref DateTime? dAbrechnungVon, ref DateTime? dAbrechnungBis)
        {
            // Size 255 bounds how many characters the provider returns for the string output; the
            // DateTime outputs below need no size.
            var nummer = Out("cAbrechnungsnummer", cAbrechnungsnummer, DbType.String, 255);
            var von = Out("dAbrechnungVon", dAbrechnungVon, DbType.DateTime);
            var bis = Out("dAbrechnungBis", dAbrechnungBis, DbType.DateTime);
            Execute("FulfillmentNetwork.spGetAktuelleAbrechnungsnummer",
                In("nAbrechnungsZeitraum", nAbrechnungsZeitraum), In("dAbrechnungInitial", dAbrechnungInitial), nummer, von, bis);
            // Read only after Execute has run the command, when the provider has filled in the
            // outputs; EntityMap.Convert turns the raw object into the ref argument's type.
            cAbrechnungsnummer = (string)EntityMap.Convert(nummer.Value, typeof(string));
            dAbrechnungVon = (DateTime?)EntityMap.Convert(von.Value, typeof(DateTime?));
            dAbrechnungBis = (DateTime?)EntityMap.Convert(bis.Value, typeof(DateTime?));
        }

        public static void FulfillmentNetwork_spGetAktuelleAbrechnung(int kFulfillerEinstellungen, int kBenutzer,
            ref int? kAbrechnungNeu, ref byte? nWurdeNeuAngelegt)
        {
            // Same pattern with nullable types, so either output can carry no value.
            var abrechnung = Out("kAbrechnungNeu", kAbrechnungNeu, DbType.Int32);
            var neu = Out("nWurdeNeuAngelegt", nWurdeNeuAngelegt, DbType.Byte);
            Execute("FulfillmentNetwork.spGetAktuelleAbrechnung",
                In("kFulfillerEinstellungen", kFulfillerEinstellungen), In("kBenutzer", kBenutzer), abrechnung, neu);
            // Converted in the same order as the outputs were created; each Value belongs to its
            // own parameter object, so the order does not affect the result.
            kAbrechnungNeu = (int?)EntityMap.Convert(abrechnung.Value, typeof(int?));
            nWurdeNeuAngelegt = (byte?)EntityMap.Convert(neu.Value, typeof(byte?));
        }

        public static void FulfillmentNetwork_spAbrechnungPositionAnlegen(int kArtikel, int kAbrechnung, string cBezeichnung,
            decimal fVkNetto, decimal fVkBrutto, decimal fEkNetto, decimal fAnzahl, decimal fRabatt, decimal fMwSt,
            string cProductSku, string cProductUnit, string cBemerkung, byte nTyp, int kObjectPk, int kObjectId, DateTime dZeit)
        {
            Execute("FulfillmentNetwork.spAbrechnungPositionAnlegen",
                In("kArtikel", kArtikel), In("kAbrechnung", kAbrechnung), In("cBezeichnung", cBezeichnung),
                In("fVkNetto", fVkNetto), In("fVkBrutto", fVkBrutto), In("fEkNetto", fEkNetto), In("fAnzahl", fAnzahl),
                In("fRabatt", fRabatt), In("fMwSt", fMwSt), In("cProductSku", cProductSku), In("cProductUnit", cProductUnit),
                In("cBemerkung", cBemerkung), In("nTyp", nTyp), In("kObjectPk", kObjectPk), In("kObjectId", kObjectId), In("dZeit", dZeit));
        }

        public static void FulfillmentNetwork_spAbrechnungPositionLoeschen(int kAbrechnungPosition)
        {
            Execute("FulfillmentNetwork.spAbrechnungPositionLoeschen", In("kAbrechnungPosition", kAbrechnungPosition));
        }

        public static void FulfillmentNetwork_spAbrechnungEinzelnachweisLoeschen(int kAbrechnungEinzelnachweis)
        {
            Execute("FulfillmentNetwork.spAbrechnungEinzelnachweisLoeschen", In("kAbrechnungEinzelnachweis", kAbrechnungEinzelnachweis));
        }

        public static void FulfillmentNetwork_spAbrechnungLoeschen(int kAbrechnung)
        {
            Execute("FulfillmentNetwork.spAbrechnungLoeschen", In("kAbrechnung", kAbrechnung));
        }

        public static void FulfillmentNetwork_spAbrechnungLagerplatzErstellenInitPreview(int kLieferant, int kBenutzer, string cSessionId)
        {
            Execute("FulfillmentNetwork.spAbrechnungLagerplatzErstellenInitPreview",
                In("kLieferant", kLieferant), In("kBenutzer", kBenutzer), In("cSessionId", cSessionId));
        }

        public static void FulfillmentNetwork_spAbrechnungLagerplatzErstellenEndPreview(string cSessionId)
        {
            Execute("FulfillmentNetwork.spAbrechnungLagerplatzErstellenEndPreview", In("cSessionId", cSessionId));
        }

        /// <summary>
        /// Replaces the supplier's rules of the warehouse with the given ones, in the session's preview
        /// (nPreview 1) or for good (nPreview 0); the rules go as the table type
        /// FulfillmentNetwork.TYPE_AbrechnungLagerplatzErstellen, null for none.
        /// </summary>
        public static void FulfillmentNetwork_spAbrechnungLagerplatzErstellen(int kLieferant, int kWarenlager, int kBenutzer,
            IEnumerable<AbrechnungLagerplatzErstellenParam> regeln, int nPreview, string cSessionId)
        {
            // The rules become one table-valued parameter; a null regeln sends NULL rather than an
            // empty table.
            Execute("FulfillmentNetwork.spAbrechnungLagerplatzErstellen",
                In("kLieferant", kLieferant), In("kWarenlager", kWarenlager), In("kBenutzer", kBenutzer),
                Table("Regeln", "FulfillmentNetwork.TYPE_AbrechnungLagerplatzErstellen", regeln),
                In("nPreview", nPreview), In("cSessionId", cSessionId));
        }

        public static void Verkauf_spAuftragEckdatenBerechnen(int kAuftrag)
        {
            Execute("Verkauf.spAuftragEckdatenBerechnen", In("kAuftrag", kAuftrag));
        }

        public static void Verkauf_spAuftragLoeschen(int kAuftrag, string cGrund)
        {
            Execute("Verkauf.spAuftragLoeschen", In("kAuftrag", kAuftrag), In("cGrund", cGrund));
        }

        private static DbParameter In(string name, object value) => DbConnectionManager.Current.CreateParameter("@" + name, value);

        /// <summary>
        /// Builds on In, so the name and the starting value are set the same way as for inputs. The
        /// parameter is InputOutput rather than Output, so the ref argument's current value is sent
        /// too.
        /// </summary>
        private static DbParameter Out(string name, object value, DbType type, int size = 0)
        {
            var parameter = In(name, value);
            parameter.DbType = type;
            parameter.Direction = ParameterDirection.InputOutput;
            // The default size 0 leaves Size unset, as for the Int32, Byte and DateTime outputs.
            if (size > 0)
            {
                parameter.Size = size;
            }
            return parameter;
        }

        /// <summary>A table-valued parameter: one row per item, one column per property.</summary>
        private static DbParameter Table<T>(string name, string typeName, IEnumerable<T> rows)
        {
            // Null rows give DBNull, so the procedure receives NULL for the whole table.
            object value = DBNull.Value;
            if (rows != null)
            {
                // The same properties array defines the columns and reads the values below, so
                // each value lands in its own column.
                var properties = typeof(T).GetProperties();
                var table = new DataTable();
                foreach (var property in properties)
                {
                    // DataColumn does not accept Nullable<T>, so the column takes the underlying
                    // type: int? kArtikel becomes an Int32 column.
                    table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
                }
                foreach (var row in rows)
                {
                    // A null property value, such as a missing kArtikel, is stored as
                    // DBNull.Value, because a DataRow marks missing values with DBNull.
                    table.Rows.Add(properties.Select(property => property.GetValue(row) ?? DBNull.Value).ToArray());
                }
                value = table;
            }

            var parameter = In(name, value);
            // SQL Server's provider takes a table as SqlDbType.Structured of the named table type.
            parameter.GetType().GetProperty("SqlDbType")?.SetValue(parameter, SqlDbType.Structured);
            parameter.GetType().GetProperty("TypeName")?.SetValue(parameter, typeName);
            return parameter;
        }

        /// <summary>
        /// Every call opens its own connection and disposes it at the end. Exceptions from Open or
        /// ExecuteNonQuery reach the caller after both usings have disposed their objects.
        /// </summary>
        private static void Execute(string procedure, params DbParameter[] parameters)
        {
            using var connection = DbConnectionManager.Current.GetDbConnection();
            connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = procedure;
            // StoredProcedure makes CommandText the procedure's name rather than SQL text.
            command.CommandType = CommandType.StoredProcedure;
            foreach (var parameter in parameters)
            {
                // The caller's own objects are added, not copies, so Out parameters show the
                // output values once ExecuteNonQuery returns.
                command.Parameters.Add(parameter);
            }
            command.ExecuteNonQuery();
        }
    }
}
