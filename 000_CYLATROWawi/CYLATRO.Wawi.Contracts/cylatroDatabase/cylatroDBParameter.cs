/*
 * Holds one statement parameter and turns it into a provider parameter on demand. Both public
 * constructors lead to the private one, which prefixes the name with "@" when it is missing and
 * stores an optional SQL Server type. Each read of oParameter asks the current DbConnectionManager
 * for a new DbParameter and sets its DbType through ToDbType only when a type was given.
 */
using System.Data;
using System.Data.Common;
using CYLATRO.Database;

namespace cylatroDatabase
{
    /// <summary>
    /// A parameter of a statement: its name (written with "@"), value and SQL Server type; <see cref="oParameter"/>
    /// is the provider's parameter for it.
    /// </summary>
    public class cylatroDBParameter
    {
        public cylatroDBParameter(string name, object value)
            : this(name, value, null)
        {
        }

        public cylatroDBParameter(string name, object value, SqlDbType typ)
            : this(name, value, (SqlDbType?)typ)
        {
        }

        private cylatroDBParameter(string name, object value, SqlDbType? typ)
        {
            // Example: "cArtNr" becomes "@cArtNr", while "@kArtikel" stays as it is, so callers
            // may pass either form.
            cName = name.StartsWith("@") ? name : "@" + name;
            oWert = value;
            Typ = typ;
        }

        public string cName { get; }

        public object oWert { get; }

        public SqlDbType? Typ { get; }

        public DbParameter oParameter
        {
            get
            {
                // A new parameter is built on each read from whatever DbConnectionManager.Current
                // is at that moment, so the connection manager has to be set up before any
                // parameter is read.
                var parameter = DbConnectionManager.Current.CreateParameter(cName, oWert);
                if (Typ.HasValue)
                {
                    parameter.DbType = ToDbType(Typ.Value);
                }
                return parameter;
            }
        }

        /// <summary>
        /// SQL Server types without an entry here, such as NVarChar or Xml, fall through to
        /// DbType.String.
        /// </summary>
        private static DbType ToDbType(SqlDbType typ) => typ switch
        {
            SqlDbType.BigInt => DbType.Int64,
            SqlDbType.Int => DbType.Int32,
            SqlDbType.SmallInt => DbType.Int16,
            SqlDbType.TinyInt => DbType.Byte,
            SqlDbType.Bit => DbType.Boolean,
            SqlDbType.Decimal or SqlDbType.Money or SqlDbType.SmallMoney => DbType.Decimal,
            SqlDbType.Float => DbType.Double,
            SqlDbType.Real => DbType.Single,
            SqlDbType.DateTime or SqlDbType.SmallDateTime => DbType.DateTime,
            SqlDbType.DateTime2 => DbType.DateTime2,
            SqlDbType.Date => DbType.Date,
            SqlDbType.Time => DbType.Time,
            SqlDbType.DateTimeOffset => DbType.DateTimeOffset,
            SqlDbType.UniqueIdentifier => DbType.Guid,
            SqlDbType.VarChar or SqlDbType.Char or SqlDbType.Text => DbType.AnsiString,
            SqlDbType.Binary or SqlDbType.VarBinary or SqlDbType.Image or SqlDbType.Timestamp => DbType.Binary,
            _ => DbType.String,
        };
    }
}
