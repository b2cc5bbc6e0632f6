/*
 * Sums the purchase value of supplier order positions, either net or with value-added tax,
 * depending on an optional setting. The SQL expression multiplies the position's net price by its
 * quantity, divides by the order's factor, and scales the result by a CASE on the setting's
 * parameter. The join from position to order makes the order's Faktor column reachable. The
 * setting is offered through VerfuegbareEinstellungen, and its parameter name is read from a fresh
 * instance in EinkaufBestellungNettoOption.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Module.Einkauf.Bestellungen.LPos.Formeln;

internal class FormelLieferantenbestellungPosBetrag : ModulKategorieFormelBase, IKannOptionaleEinstellung
{
    #region Properties

    public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.EinkaufLieferantenbestellungSummeNetto;
    public override string Name => StatistikVorlagenResources.Formel_Betrag;

    public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Summe;

    public override string Beschreibung => string.Empty;

    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten =>
    [
        StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.EkNetto,
        StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.Menge,
        StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.Umsatzsteuer,
        StatistikTabelle<TabelleLieferantenbestellung>.Instance.Faktor
    ];

    /// <summary>
    /// Example: EkNetto 10, Menge 3 and Faktor 1 give 30. With the parameter at 0 the result stays
    /// 30; with 1 and Umsatzsteuer 19 it becomes 30 × 1.19 = 35.7. Any other parameter value
    /// matches no WHEN branch, so the CASE yields NULL and the whole product is NULL.
    /// </summary>
    public override string BasisYSelect => $@"
(
    ({StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.EkNetto} * {StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.Menge} / {StatistikTabelle<TabelleLieferantenbestellung>.Instance.Faktor}) * 
    CASE 
		WHEN {EinkaufBestellungNettoOption.Parametername} = 0 THEN 1
		WHEN {EinkaufBestellungNettoOption.Parametername} = 1 THEN (1 + ({StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.Umsatzsteuer} /100))
	END
)";

    public IReadOnlyList<IOptionaleEinstellung> VerfuegbareEinstellungen =>
    [
        new EinkaufBestellungNettoBerechnenEinstellung()
    ];

    /// <summary>
    /// Creates a new setting object on every access. Only its Parametername is used, inside
    /// BasisYSelect.
    /// </summary>
    public EinkaufBestellungNettoBerechnenEinstellung EinkaufBestellungNettoOption => new();

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.Bestellungen_LieferantenbestellungenPositionenBetrachten };

    #endregion

    /// <summary>
    /// The join to the supplier order table is needed because Faktor lives on the order, not on the
    /// position.
    /// </summary>
    public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
    {
        return new List<TabellenJoinModel> { StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.JoinAufLieferantenbestellung };
    }
}
