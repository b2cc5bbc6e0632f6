/*
 * Bundles the lookup lists that editors take their choices from: companies, platforms, users,
 * customer groups, payment methods and shipping methods. Each is a settable IEnumerable with no
 * default value, so it stays null until assigned.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Shared
{
    /// <summary>
    /// Lookup lists that the older per-tab Amazon editors build their choices from.
    /// </summary>
    internal class AmazonAccountEditorSessionData
    {
        public IEnumerable<FirmaDto> AvailableFirmen { get; set; }

        public IEnumerable<PlattformDto> AvailablePlattformen { get; set; }

        public IEnumerable<BenutzerSelectionDto> AvailableUsers { get; set; }

        public IEnumerable<KundenGruppeDto> AvailableKundenGruppen { get; set; }

        public IEnumerable<ZahlungsartDto> Zahlungsarten { get; set; }

        public IEnumerable<VersandartDto> Versandarten { get; set; }
    }
}
