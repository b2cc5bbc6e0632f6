/*
 * Loads a single customer group by its key, returning null when no row matches and mapping the
 * name and discount into a group object.
 */
using CYLATRO.Wawi.Editors.Core.Contracts.TransferObjects;
using CYLATRO.Wawi.Kundenverwaltung.Contracts;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Kundenverwaltung
{
    /// <summary>
    /// Reads customer groups (dbo.tKundenGruppe).
    /// </summary>
    public sealed class KundenGruppeService : IKundenGruppeService
    {
        internal const string KundenGruppeSql =
            "SELECT kKundenGruppe, cName, fRabatt FROM dbo.tKundenGruppe WHERE kKundenGruppe = @kKundenGruppe";

        public KundenGruppe GetKundengruppeByKey(int kKundenGruppe)
        {
            var rows = DB.getDataRows(KundenGruppeSql, new cylatroDBParameter("kKundenGruppe", kKundenGruppe));
            if (rows.Rows.Count == 0)
            {
                return null;
            }

            var row = rows.Rows[0];
            // A null discount becomes 0, so a group without a discount reads the same as one with
            // a stored 0.
            return new KundenGruppe
            {
                kKundenGruppe = Convert.ToInt32(row["kKundenGruppe"]),
                Name = Convert.ToString(row["cName"]),
                Rabatt = row["fRabatt"] is DBNull ? 0m : Convert.ToDecimal(row["fRabatt"]),
            };
        }
    }
}
