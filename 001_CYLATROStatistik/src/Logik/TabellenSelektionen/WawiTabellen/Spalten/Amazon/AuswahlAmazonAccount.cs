/*
 * Singleton display field for the Amazon account grouping that shows the user name column of the
 * Amazon user table. It requires STATISTIK_PROTOKOLL_VIEW, the same right as
 * GruppierungAmazonAccount. That rights list is built anew on each access.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Amazon;

    internal class AuswahlAmazonAccount : StatistikSingleton<AuswahlAmazonAccount>, ISpaltenauswahlfeld, IIstRechteAbhaengig
    {
        public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.AmazonAccount;

        public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Amazon_Account;

        public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabelleAmazonUser>.Instance.BenutzerName;

        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.STATISTIK_PROTOKOLL_VIEW };
    }
