/*
 * Sum formula for the order-position amount. It builds a SQL expression per position from net
 * price, quantity, discount, VAT and the order's factor, and two optional settings switch the
 * discount and gross calculation on or off inside the SQL. These settings are offered as available
 * options together with a parent-article setting. The amount needs a join from order to order
 * positions, and access needs the order-position amount right.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Bestellungen.Bestellposition.Formeln;

internal class FormelBestellungpositionenBetrag : ModulKategorieFormelBase, IKannOptionaleEinstellung
{
    private readonly BestellungsPosBruttoBerechnenEinstellung _einstellungBruttoBeachten = new();
    private readonly BestellungsPosRabattBerechnenEinstellung _einstellungRabattBeachten = new();

    private readonly VaterartikelEinstellung _vaterartikelEinstellung = new();
 
    public override string Name => StatistikVorlagenResources.Formel_Betrag;

    public override string Beschreibung => string.Empty;

    public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.VerkaufBetrag;

    public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Summe;
        
    /// <summary>
    /// Each position's value is VkNetto × Anzahl, times (1 − Rabatt/100) when the discount
    /// parameter equals 1, and times (1 + Mehrwertsteuer/100) when the gross parameter equals 1,
    /// all divided by the order's Faktor. For example, 10 × 3 × 0.8 × 1.19 = 28.56, and with Faktor
    /// 2 the result is 14.28.
    /// </summary>
    public override string BasisYSelect
    {
        get
        {
            var auftragPositionen = StatistikTabelle<TabelleAuftragPositionen>.Instance;
                
            // A Faktor of 0 or NULL becomes 1 through NULLIF and ISNULL, so the division never
            // divides by zero and such orders keep the undivided amount.
            return $"""

                    (
                        (
                            {auftragPositionen.VkNetto.QualifiedName} * 
                            {auftragPositionen.Anzahl.QualifiedName} *
                            CASE 
                            	WHEN {_einstellungRabattBeachten.Parametername} = 1 
                                    THEN (1 - {auftragPositionen.Rabatt.QualifiedName} / 100)
                                ELSE 1
                            END * 
                            CASE 
                            	WHEN {_einstellungBruttoBeachten.Parametername} = 1 
                                    THEN (1 + {auftragPositionen.Mehrwertsteuer.QualifiedName} / 100)
                                ELSE 1
                            END
                        )
                        / ISNULL(NULLIF({StatistikTabelle<TabelleAuftrag>.Instance.Faktor.QualifiedName}, 0), 1)
                    )

                    """;
        }
    }

    /// <summary>
    /// Lists the columns the expression reads; Faktor belongs to the order table, which
    /// BenoetigteJoins connects to the positions.
    /// </summary>
    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten =>
        [
            StatistikTabelle<TabelleAuftragPositionen>.Instance.VkNetto,
            StatistikTabelle<TabelleAuftragPositionen>.Instance.Anzahl,
            StatistikTabelle<TabelleAuftragPositionen>.Instance.Rabatt,
            StatistikTabelle<TabelleAuftrag>.Instance.Faktor,
            StatistikTabelle<TabelleAuftragPositionen>.Instance.Mehrwertsteuer
        ];

    public IReadOnlyList<IOptionaleEinstellung> VerfuegbareEinstellungen =>
        [
            _einstellungBruttoBeachten,
            _einstellungRabattBeachten,
            _vaterartikelEinstellung
        ];

    /// <summary>
    /// These accessors return the same setting instances whose Parametername is written into
    /// BasisYSelect.
    /// </summary>
    public BestellungsPosBruttoBerechnenEinstellung EinstellungBruttoBeachten => _einstellungBruttoBeachten;
        
    public BestellungsPosRabattBerechnenEinstellung EinstellungRabattBeachten => _einstellungRabattBeachten;
 
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        [
            BenutzerRecht.StatistikBestellpositionenBetrag
        ];

    public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
    {
        return
        [
            TabellenJoinModel.ErzeugeNeu(
                StatistikTabelle<TabelleAuftrag>.Instance.AuftragId,
                StatistikTabelle<TabelleAuftragPositionen>.Instance.AuftragId)
        ];
    }
}
