/*
 * Groups credit note positions by the Mehrwertsteuer column of TabelleGutschriftPos. It offers an
 * AuswahlMehrwertsteuer built on that column and has its own text for rows without a value.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Rechnungskorrektur;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungGutschriftMehrwertsteuer : Gruppierungsfeld<GruppierungGutschriftMehrwertsteuer>
{
    /// <summary>
    /// Returns GruppierungsfeldTyp.Mehrwertsteuer, the same id that
    /// GruppierungBestellpositionsMehrwertsteuer returns, even though this grouping uses the credit
    /// note position column.
    /// </summary>
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.Mehrwertsteuer;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Gutschrift_Mehrwertsteuer;

    public override TabellenSpalteInfo GruppierungsSpalte =>
        StatistikTabelle<TabelleGutschriftPos>.Instance.Mehrwertsteuer;

    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Gutschrift_Mehrwertsteuer_KeineAngabe;

    /// <summary>
    /// A new selection field is built on each read, bound to the same column as GruppierungsSpalte.
    /// </summary>
    public AuswahlMehrwertsteuer Mehrwertsteuer =>
        AuswahlMehrwertsteuer.Erzeuge(StatistikTabelle<TabelleGutschriftPos>.Instance.Mehrwertsteuer);

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
    [
        BenutzerRecht.STAT_AUSWERTUNG_27_11
    ];
}
