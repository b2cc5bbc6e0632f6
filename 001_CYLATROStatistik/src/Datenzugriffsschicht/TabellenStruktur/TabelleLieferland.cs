/*
 * Describes the [tlieferadresse] table for statistics queries and exposes its cISO column as a
 * non-numeric Varchar column named [tlieferadresse].cISO.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
    using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
    using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

    internal class TabelleLieferland : StatistikTabelle<TabelleLieferland>
    {
        #region Properties

        public override string TabellenName => "[tlieferadresse]";

        /// <summary>
        /// A new TabellenSpalteInfo is built on every access.
        /// </summary>
        public TabellenSpalteInfo LieferadresseIso => new TabellenSpalteInfo($"{TabellenName}.cISO", SpaltenDatenTyp.Varchar, istNummerischeSpalte: false);

        #endregion
    }
}
