/*
 * Singleton grouping field that groups by the color id of the order color table and exposes the
 * order color name selection as its display field. It does not override BenoetigteRechte, so it
 * inherits the base empty list and needs no rights itself. It does replace the base no-value text.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

    internal class GruppierungAuftragsfarbe : Gruppierungsfeld<GruppierungAuftragsfarbe>
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.Auftragsfarbe;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Auftragsfarbe;

        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleAuftragsfarben>.Instance.FarbId;

        public override string? KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Auftragsfarbe_KeineAngabe;

        public AuswahlAuftragsfarbeName AuftragsfarbeName => AuswahlAuftragsfarbeName.Instance;
    }
