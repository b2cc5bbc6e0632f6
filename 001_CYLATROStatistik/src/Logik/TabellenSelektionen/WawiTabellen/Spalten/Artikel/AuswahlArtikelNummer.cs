/*
 * Singleton display field showing the article number column of the article table itself, requiring
 * STATISTIK_MODUL. That is the same table as the article id grouping column, so
 * GruppierungArtikelId registers no join or restrictions for it, and its lookups return empty
 * lists.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Artikel;

    internal class AuswahlArtikelNummer : StatistikSingleton<AuswahlArtikelNummer>, ISpaltenauswahlfeld, IIstRechteAbhaengig
    {
        public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.ArtikelNummer;

        public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Artikel_Nummer;

        public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabelleArtikel>.Instance.ArtikelNr;

        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.STATISTIK_MODUL };
    }
