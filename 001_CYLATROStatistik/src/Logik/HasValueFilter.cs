/*
 * Builds a SQL condition that keeps only rows where one column holds a value. The column must not
 * be NULL, and for text, decimal, boolean, tinyint and int columns it must also differ from that
 * type's empty value. GetBedingung returns the condition as a bracketed string.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;

namespace CYLATRO.Statistik.Logik
{
    internal class HasValueFilter : ITabellenSpaltenFilter
    {
        private readonly TabellenSpalteInfo _spalte;

        public HasValueFilter(TabellenSpalteInfo spalte)
        {
            _spalte = spalte;
        }

        /// <inheritdoc />
        public string GetBedingung()
        {
            string mustBe = string.Empty;
            // Any other type leaves mustBe empty, so only the IS NOT NULL test is written.
            // Example: an Int column a.X gives "(a.X IS NOT NULL AND a.X != 0)".
            switch (_spalte.Datentyp.Typ)
            {
                case SpaltenDatenTyp.Varchar:
                case SpaltenDatenTyp.NVarchar:
                    mustBe = "''";
                    break;
                case SpaltenDatenTyp.Decimal:
                case SpaltenDatenTyp.Boolean:
                case SpaltenDatenTyp.Tinyint:
                case SpaltenDatenTyp.Int:
                    mustBe = "0";
                    break;
            }

            return
                $"({_spalte.QualifiedName} IS NOT NULL{(string.IsNullOrWhiteSpace(mustBe) ? string.Empty : $" AND {_spalte.QualifiedName} != {mustBe}")})";
        }
    }
}
