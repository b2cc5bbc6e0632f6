/*
 * Singleton display field showing the combined name and number column of the article description
 * table, requiring STATISTIK_MODUL. That table is not the grouping table, so GruppierungArtikelId
 * registers a join and shop, language and platform restrictions for this field's SpaltenTyp
 * ArtikelNameNummer.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Artikel;

    internal class AuswahlArtikelNameNummer : StatistikSingleton<AuswahlArtikelNameNummer>, ISpaltenauswahlfeld, IIstRechteAbhaengig
    {
        public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.ArtikelNameNummer;

        public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Artikel_Nummer_Name;

        public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabelleArtikelBeschreibung>.Instance.NameNummer;

        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.STATISTIK_MODUL };
    }
