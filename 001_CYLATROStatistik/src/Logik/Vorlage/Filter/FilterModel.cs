/*
 * Holds one configured statistics filter. The IStatistikfilter supplies the target column, the
 * filter type and the required rights. The model adds the chosen FilterItems and a FilterStatus.
 * IstValide and ErzeugeLesbareAusgabe turn this state into a readable description, and two models
 * count as equal when they target the same column.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Framework.Core.Tools;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Vorlage.Filter
{
    public class FilterModel : System.IEquatable<FilterModel>
    {
        public FilterModel(IStatistikfilter filter)
        {
            Filter = filter;
        }

        /// <summary>
        /// Für welche Spalte soll der Filter gelten?
        /// </summary>
        public TabellenSpalteInfo ZielSpalte => Filter.Spalte;

        /// <summary>
        /// Welchen Werte (als <see cref="int"/>) haben die gewählten Werte? Werden die Werte nicht übereinstimmen, so schlägt die Validierung fehl.
        /// </summary>
        public List<FilterItem> FilterElemente { get; set; } = new List<FilterItem>();

        public StatistikfilterTyp Filtertyp => Filter.StatistikfilterTyp;

        public FilterStatus Status { get; set; }

        public IStatistikfilter Filter { get; }

        /// <summary>
        /// Valid only with at least one item and a status other than Ignorieren.
        /// </summary>
        public bool IstValide => FilterElemente.Any() && Status != FilterStatus.Ignorieren;

        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => Filter.BenoetigteRechte;

        public bool Equals(FilterModel? other)
        {
            // Only the target column is compared, so two models for the same column with different
            // items or status are equal.
            return other != null && ZielSpalte.Equals(other.ZielSpalte);
        }

        public string ErzeugeLesbareAusgabe()
        {
            // The display name comes from the registered filter with the same type. First throws
            // InvalidOperationException if no such filter is registered.
            var filter =
                UnterstuetzteFilter
                    .Instance.AlleUnterstuetztenFilter.First(x => x.StatistikfilterTyp == Filtertyp);

            // An invalid model only reports that the filter is not considered, and lists no items.
            if (!IstValide)
                return string.Format(AuswertungsEinstellungenResources.Ausgabe_Filter_Nicht_Beachtet, filter.Name);

            // Ausschliessen maps to the exclude text, and every status other than the two named
            // ones falls through to the include text.
            string status =
                Status == FilterStatus.Ignorieren
                    ? AuswertungsEinstellungenResources.Filter_Status_Ignorieren
                    : Status == FilterStatus.Ausschliessen
                        ? AuswertungsEinstellungenResources.Filter_Status_Ausschließen
                        : AuswertungsEinstellungenResources.Filter_Status_Einschließen;

            // Items appear one per line, each indented by eight spaces and a dash, as the third
            // format argument.
            return string.Format
            (
                AuswertungsEinstellungenResources.Ausgabe_Filter_Status, filter.Name, status,
                string.Join(Environment.NewLine, FilterElemente.Select(x => "        - " + x.DisplayValue))
            );
        }

        public override string ToString()
        {
            return ErzeugeLesbareAusgabe();
        }
    }
}
