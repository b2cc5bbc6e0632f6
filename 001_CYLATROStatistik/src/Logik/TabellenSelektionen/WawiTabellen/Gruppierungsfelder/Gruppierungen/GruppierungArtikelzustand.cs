/*
 * Singleton grouping field that groups by the condition id of the article condition table and
 * offers the condition name from the same table as its only display field. Like its display field,
 * it requires STATISTIK_MODUL. It supplies its own no-value text in place of the base default of
 * null.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Artikel;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

    internal class GruppierungArtikelzustand : Gruppierungsfeld<GruppierungArtikelzustand>
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.ArtikelzustandId;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Artikelzustand;

        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleArtikelzustand>.Instance.ZustandId;

        public override string? KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Artikelzustand_KeineAngabe;

        public AuswahlArtikelzustand Artikelzustand => AuswahlArtikelzustand.Instance;

        /// <summary>
        /// A new list is built on each access.
        /// </summary>
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.STATISTIK_MODUL };
    }
