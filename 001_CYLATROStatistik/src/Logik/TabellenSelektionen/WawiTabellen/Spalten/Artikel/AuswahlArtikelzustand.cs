/*
 * Singleton display field showing the condition name from the article condition table, the same
 * table whose condition id GruppierungArtikelzustand groups by, so that grouping supplies no
 * joins. It requires STATISTIK_MODUL, and the rights list is built anew on each access.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Artikel;

    internal class AuswahlArtikelzustand : StatistikSingleton<AuswahlArtikelzustand>, ISpaltenauswahlfeld, IIstRechteAbhaengig
    {
        public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.Artikelzustand;

        public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Artikel_Zustand;

        public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabelleArtikelzustand>.Instance.ZustandName;

        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.STATISTIK_MODUL };
    }
