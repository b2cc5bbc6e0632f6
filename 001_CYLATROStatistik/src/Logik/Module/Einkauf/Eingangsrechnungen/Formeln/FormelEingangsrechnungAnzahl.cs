/*
 * Provides the count measure for incoming invoices: the Y value is the invoice id column, and the
 * measure kind is a count. It requests the right to evaluate all outgoing and incoming invoices,
 * and the join between invoice positions and invoices.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Module.Einkauf.Eingangsrechnungen.Formeln;

internal class FormelEingangsrechnungAnzahl : ModulKategorieFormelBase
{
    #region Properties

    public override string Name => StatistikVorlagenResources.Formel_Anzahl;

    public override string Beschreibung => StatistikVorlagenResources.Formel_Anzahl_Eingangsrechnung_Beschreibung;

    public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.EinkaufEingangsrechnungenAnzahl;

    public override string BasisYSelect => $"{StatistikTabelle<TabelleEingangsrechnung>.Instance.EingangsrechnungId}";

    public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Anzahl;

    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten => [StatistikTabelle<TabelleEingangsrechnung>.Instance.EingangsrechnungId];

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht>
    {
        BenutzerRecht.Bestellungen_AusgangsrechnungenUndEingangsrechnungenAuswertungAlle
    };

    /// <summary>
    /// Returns the join defined on the invoice position table that links it from the invoice. A new
    /// list is built on each call.
    /// </summary>
    public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
    {
        return new List<TabellenJoinModel> { StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.JoinVonEingangsrechnung };
    }

    #endregion
}
