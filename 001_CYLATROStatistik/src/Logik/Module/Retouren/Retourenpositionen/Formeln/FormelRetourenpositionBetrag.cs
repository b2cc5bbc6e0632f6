/*
 * Defines the sum formula for return positions. It values returned quantities at the net sales
 * price of the original order line, minus the line discount, divided by the order's currency
 * factor. To reach those prices, the joins walk from the return position to its return, to the
 * delivery note position, to the order position via BestellPosId, and on to the order. They also
 * add the return reason language join, limited to the standard language.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Retouren.Retourenpositionen.Formeln;



internal class FormelRetourenpositionBetrag() : ModulKategorieFormelBase, IKannOptionaleEinstellung
{
    public override string Name => StatistikVorlagenResources.Formel_Summe;
    public override string Beschreibung => string.Empty;
    public override AuswertungsFormelEnum FormelTyp { get { return AuswertungsFormelEnum.RetourenSumme; } }
    public override string BasisYSelect
    {
        get
        {
            var basisWaehrungsKurs = StatistikTabelle<TabelleAuftrag>.Instance.Faktor.QualifiedName;
            var preis = StatistikTabelle<TabelleAuftragPositionen>.Instance.VkNetto.QualifiedName;
            var rabatt = StatistikTabelle<TabelleAuftragPositionen>.Instance.Rabatt.QualifiedName;
            var retourenMenge = StatistikTabelle<TabelleRetourenPositionen>.Instance.Anzahl.QualifiedName;

            // With VkNetto 20, Anzahl 2, Rabatt 10 and Faktor 1, the value is 20 * 2 * (1 - 10 /
            // 100) / 1 = 36; a Faktor of 2 would halve it to 18.
            return @$"
        {preis} * 
		{retourenMenge} * 
		(1- {rabatt} / 100) / 
		{basisWaehrungsKurs}";
        }
    }
    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten
        => [StatistikTabelle<TabelleAuftragPositionen>.Instance.VkNetto, StatistikTabelle<TabelleRetourenPositionen>.Instance.Anzahl,
        StatistikTabelle<TabelleAuftragPositionen>.Instance.Rabatt, StatistikTabelle<TabelleAuftrag>.Instance.Faktor];

    /// <inheritdoc/>
    public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Summe;
    /// <summary>
    /// Returns an empty list, so this formula takes no optional settings even though it implements
    /// IKannOptionaleEinstellung.
    /// </summary>
    public IReadOnlyList<IOptionaleEinstellung> VerfuegbareEinstellungen
        => [];

    /// <summary>
    /// Unlike the return quantity formula, which requires Externe_Statistik_Retouren, this one
    /// requires Externe_Statistik_Retourenposition.
    /// </summary>
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Externe_Statistik_Retourenposition];

    public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
    {
        return
            [
                TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleRetourenPositionen>.Instance.RetoureId, StatistikTabelle<TabelleRetouren>.Instance.RetoureId, false),
                TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleLieferscheinPos>.Instance.LieferscheinPosId, StatistikTabelle<TabelleRetourenPositionen>.Instance.LieferscheinPosId, false),
                TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleAuftragPositionen>.Instance.AuftragPosId, StatistikTabelle<TabelleLieferscheinPos>.Instance.BestellPosId, false),
                TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleAuftrag>.Instance.AuftragId, StatistikTabelle<TabelleAuftragPositionen>.Instance.AuftragId, false),
                StatistikTabelle<TabelleRetourenPositionen>.Instance.JoinAufRetourengrundSprache,
                MultipleJoinTabellenModel.Standardsprachenjoin(StatistikTabelle<TabelleRetourengrundSprache>.Instance.SpracheId)
            ];
    }
}
