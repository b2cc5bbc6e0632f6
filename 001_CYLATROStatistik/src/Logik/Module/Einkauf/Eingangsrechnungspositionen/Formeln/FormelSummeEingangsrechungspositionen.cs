/*
 * Defines the sum formula for incoming-invoice positions as a SQL expression built from net
 * purchase price, quantity and VAT rate, plus any additional costs per position. A query parameter
 * switches the result between net and gross. The formula offers one optional setting,
 * EingangsrechnungenBruttoBerechnenEinstellung. Its joins add the invoice header and the
 * additional-cost join to the position table.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Einkauf.Eingangsrechnungspositionen.Formeln;

internal class FormelSummeEingangsrechungspositionen() : ModulKategorieFormelBase, IKannOptionaleEinstellung
{
    public override string Name => StatistikVorlagenResources.Formel_Summe;
    public override string Beschreibung => StatistikVorlagenResources.Formel_Summe_Eingangsrechungspositionen_Beschreibung;
    public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.EinkaufEingangsrechnungenBetrag;
    public override string BasisYSelect
    {
        get
        {
            var einzelpreisNetto = StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.EkNetto;
            var positionsMenge = StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.Menge;
            var mwSt = StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.Mehrwertsteuer;

            // With EkNetto 10, Menge 3 and VAT 19, parameter 1 gives 10 * 3 * 1.19 = 35.7 and
            // parameter 0 gives 30. Zusatzkosten.fWert is then added, and ISNULL turns a missing
            // value into 0. Any other parameter value leaves the CASE NULL, which makes the whole
            // sum NULL.
            return $@"
    ({einzelpreisNetto} * 
	{positionsMenge} *	
	CASE 
		WHEN @BerechneEingangsrechnungBrutto = 0 THEN 1
		WHEN @BerechneEingangsrechnungBrutto = 1 THEN (1 + ({mwSt} /100))
	END) + ISNULL(Zusatzkosten.fWert, 0)
";
        }
    }
    public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Summe;
    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten
        => [StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.EkNetto, StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.Menge, StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.Mehrwertsteuer];

    public IReadOnlyList<IOptionaleEinstellung> VerfuegbareEinstellungen
        => [new EingangsrechnungenBruttoBerechnenEinstellung()];
    ///<inheritdoc/>
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Bestellungen_AusgangsrechnungenUndEingangsrechnungenAuswertungAlle];
    public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
    {
        // JoinZusatzkosten is listed next to the header join because the Y select reads
        // Zusatzkosten.fWert.
        return [StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.JoinVonEingangsrechnung, StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.JoinZusatzkosten];
    }
}
