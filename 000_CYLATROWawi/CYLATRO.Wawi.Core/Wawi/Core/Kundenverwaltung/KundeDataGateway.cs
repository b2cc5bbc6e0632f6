/*
 * Reads one customer's header fields and all of his address rows from the database and maps them
 * to transfer objects. Both queries filter by the customer key. The customer read returns null
 * when the key matches nothing, and the address read returns an empty list. Nullable columns
 * become null keys or strings, and the shared Text helper maps an address column that is absent to
 * null.
 */
using System.Data;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.Repository;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.TransferObjects;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Kundenverwaltung
{
    /// <summary>
    /// Reads customers (dbo.tKunde) and their addresses (dbo.tAdresse).
    /// </summary>
    public sealed class KundeDataGateway : IKundeDataGateway
    {
        internal const string KundeSql =
            "SELECT kKunde, cKundenNr, kZahlungsart, kSprache FROM dbo.tKunde WHERE kKunde = @kKunde";

        /// <summary>
        /// SELECT * is paired with the column check in Text, so an address column missing from the
        /// table maps to null instead of throwing.
        /// </summary>
        internal const string AdressenSql =
            "SELECT * FROM dbo.tAdresse WHERE kKunde = @kKunde";

        public KundeDto GetKunde(KundeKey kundeKey)
        {
            var rows = DB.getDataRows(KundeSql, new cylatroDBParameter("kKunde", kundeKey.kKunde));
            if (rows.Rows.Count == 0)
            {
                return null;
            }

            var row = rows.Rows[0];
            // Payment method and language are optional: a database null gives a null key, because
            // Convert.ToInt32 would throw on DBNull.
            return new KundeDto
            {
                KundeKey = new KundeKey(Convert.ToInt32(row["kKunde"])),
                KundenNr = Text(row, "cKundenNr"),
                ZahlungsartKey = row["kZahlungsart"] is DBNull ? null : new ZahlungsartKey(Convert.ToInt32(row["kZahlungsart"])),
                Sprache = row["kSprache"] is DBNull ? null : new SpracheKey(Convert.ToInt32(row["kSprache"])),
            };
        }

        public IReadOnlyList<KundenAdresseDto> GetAdressen(KundeKey kundeKey)
        {
            var rows = DB.getDataRows(AdressenSql, new cylatroDBParameter("kKunde", kundeKey.kKunde));
            // Key, type and default-flag columns are read directly and must exist and be non-null.
            // nStandard counts as default only when it is exactly 1, so 0 or 2 read as false. The
            // address type is a plain int cast, so a number outside the enum still yields an enum
            // value.
            return rows.Rows.Cast<DataRow>().Select(row => new KundenAdresseDto
            {
                AdresseKey = new AdresseKey(Convert.ToInt32(row["kAdresse"])),
                KundeKey = new KundeKey(Convert.ToInt32(row["kKunde"])),
                AdressTyp = (AdressTyp)Convert.ToInt32(row["nTyp"]),
                IstStandardAdresse = Convert.ToInt32(row["nStandard"]) == 1,
                Firma = Text(row, "cFirma"),
                FirmaZusatz = Text(row, "cZusatz"),
                Anrede = Text(row, "cAnrede"),
                Titel = Text(row, "cTitel"),
                Vorname = Text(row, "cVorname"),
                Name = Text(row, "cName"),
                Strasse = Text(row, "cStrasse"),
                AdresseZusatz = Text(row, "cAdressZusatz"),
                Postleitzahl = Text(row, "cPLZ"),
                Ort = Text(row, "cOrt"),
                Bundesland = Text(row, "cBundesland"),
                Land = Text(row, "cLand"),
                LandIso = Text(row, "cISO"),
                Telefon = Text(row, "cTel"),
                Mobil = Text(row, "cMobil"),
                Fax = Text(row, "cFax"),
                EMailAdresse = Text(row, "cMail"),
                UstId = Text(row, "cUSTID"),
            }).ToList();
        }

        /// <summary>
        /// Returns null when the column is absent from the result or holds a database null, and
        /// otherwise returns the value as a string.
        /// </summary>
        private static string Text(DataRow row, string column) =>
            row.Table.Columns.Contains(column) && !(row[column] is DBNull) ? Convert.ToString(row[column]) : null;
    }
}
