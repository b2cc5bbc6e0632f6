/*
 * Declares the data operations behind billing settings: lookups of intervals, stock-taking modes,
 * storage areas and places, cost calculation modes and place types; reading and saving settings
 * per customer key; and a storage-cost rule preview. The preview methods all take a session id
 * string, which links their calls to one another.
 */
using System.Collections.Generic;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroAbrechnunglagerplatzBase;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroFulfillereinstellungenBase;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;

namespace CYLATRO.Wawi.Abrechnung.Data.Settings
{
    internal interface IAbrechnungSettingsGateway
    {
        IEnumerable<AbrechnungsZeitraum> GetAvailableIntervals();

        IEnumerable<BestandserfassungModus> GetAvailableModes();

        IReadOnlyList<LagerBereichDto> GetLagerBereiche(WarenlagerKey warenlagerKey);

        IReadOnlyList<LagerPlatzDto> GetLagerPlaetze(WarenlagerKey warenlagerKey);

        IReadOnlyList<LagerkostenBerechnung> GetCalculationModes();

        IReadOnlyList<WarenlagerPlatzTyp> GetPlatzTypen();

        /// <summary>
        /// Preview rules are selected by supplier, warehouse and session id together, the same
        /// three values that RebuildPreview and SavePreview receive.
        /// </summary>
        IReadOnlyList<LagerkostenRegelnDto> GetPreviewRegeln(LieferantKey lieferantKey, WarenlagerKey warenlagerKey, string sessionId);

        /// <summary>
        /// Accepts several supplier keys at once and returns a single list covering all of them.
        /// </summary>
        IReadOnlyList<LagerkostenRegelnDto> GetRegelnForLieferanten(IEnumerable<LieferantKey> lieferantKey);

        IReadOnlyList<LagerkostenUebersichtDto> GetPreviewRegelUebersicht(LieferantKey lieferantKey, WarenlagerKey warenlagerKey, string sessionId);

        AbrechnungsSettingsDto GetFulfillerEinstellungen(KundeKey kundeKey);

        void SaveFulfillerEinstellungen(KundeKey kundeKey, AbrechnungsSettingsDto settings);

        /// <summary>
        /// Takes no warehouse key, unlike the rebuild, save and read calls made with the same
        /// session id.
        /// </summary>
        void InitPreview(LieferantKey lieferantKey, string sessionId);

        /// <summary>
        /// Needs only the session id.
        /// </summary>
        void ClearPreview(string sessionId);

        void RebuildPreview(
            LieferantKey lieferantKey,
            WarenlagerKey warenlagerKey,
            string sessionId,
            IReadOnlyList<LagerkostenRegelnDto> rules);

        void SavePreview(
            LieferantKey lieferantKey,
            WarenlagerKey warenlagerKey,
            string sessionId,
            IReadOnlyList<LagerkostenRegelnDto> rules);
    }
}
