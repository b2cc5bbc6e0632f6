/*
 * Builds a SQL IN condition that limits one column to the Id values of the given FilterItems. The
 * values are quoted only when the column is Varchar or NVarchar.
 */
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using System.Collections.Generic;
using System.Linq;
using System;
using CYLATRO.Framework.Core.Tools;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;

namespace CYLATRO.Statistik.Logik
{
    internal class SpaltenFilter : ITabellenSpaltenFilter
    {
        private readonly TabellenSpalteInfo _spalte;
        private readonly List<FilterItem> _werte;

        public SpaltenFilter(TabellenSpalteInfo spalte, params FilterItem[] werte)
        {
            _spalte = spalte;
            _werte = werte.ToList();
        }

        /// <inheritdoc />
        public string GetBedingung()
        {
            // For text columns each Id is wrapped in single quotes and any quote inside it is
            // doubled, so O'Neil becomes 'O''Neil'. Other types are joined raw through their
            // string form, as in "(a.Id IN (3,7))".
            string werteText = _spalte.Datentyp.Typ == SpaltenDatenTyp.Varchar || _spalte.Datentyp.Typ == SpaltenDatenTyp.NVarchar
                ? string.Join(",", _werte.Select(x => $"'{x.Id?.ToString()?.Replace("'", "''")}'"))
                : string.Join(",", _werte.Select(x => x.Id));

            return $"({_spalte.QualifiedName} IN ({werteText}))";
        }
    }
}
