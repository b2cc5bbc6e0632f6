/*
 * Defines the quantity formula for incoming-invoice positions. Its Y value is the bare Menge
 * column of the invoice position table, and it is typed as a Menge formula. It needs the right to
 * evaluate all outgoing and incoming invoices and asks only for the join from the incoming invoice
 * header.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Einkauf.Eingangsrechnungspositionen.Formeln;

internal class FormelMengeEingangsrechnungspositionen() : ModulKategorieFormelBase
{
    public override string Name => StatistikVorlagenResources.Formel_Menge;
    public override string Beschreibung => string.Empty;
    public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.EinkaufEingangsrechnungsPositionenMenge;

    public override string BasisYSelect => $"{StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.Menge}";

    public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Menge;

    /// <summary>
    /// Lists only Menge, the single column the Y select reads.
    /// </summary>
    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten => [StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.Menge];
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Bestellungen_AusgangsrechnungenUndEingangsrechnungenAuswertungAlle];

    public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
    {
        return [StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.JoinVonEingangsrechnung];
    }
}
