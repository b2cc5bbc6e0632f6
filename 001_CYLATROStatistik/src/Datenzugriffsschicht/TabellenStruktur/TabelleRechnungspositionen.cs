/*
 * Maps the [Statistik].[vRechnungPosition] view as a statistics table. It exposes Int id columns
 * (BestellPosId, BestellungId, RechnungId, ArtikelId, TypId), Decimal columns for prices, Rabatt
 * and Mehrwertsteuer, the Int Anzahl, the Varchar ItemId, and a join model that ties this view's
 * RechnungId to the one in TabelleRechnung.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
    using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
    using CYLATRO.Statistik.Logik.Joins;
    using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

    internal class TabelleRechnungspositionen : StatistikTabelle<TabelleRechnungspositionen>
    {
        #region Properties

        /// <summary>
        /// The name carries a schema prefix, so every column is qualified in two parts, for example
        /// [Statistik].[vRechnungPosition].fVkNetto.
        /// </summary>
        public override string TabellenName => "[Statistik].[vRechnungPosition]";

        public TabellenSpalteInfo BestellPosId => new TabellenSpalteInfo($"{TabellenName}.kBestellPos", SpaltenDatenTyp.Int, istNummerischeSpalte: false);

        public TabellenSpalteInfo BestellungId => new TabellenSpalteInfo($"{TabellenName}.kBestellung", SpaltenDatenTyp.Int, istNummerischeSpalte: false);

        public TabellenSpalteInfo RechnungId => new TabellenSpalteInfo($"{TabellenName}.kRechnung", SpaltenDatenTyp.Int, istNummerischeSpalte: false);

        public TabellenSpalteInfo ArtikelId => new TabellenSpalteInfo($"{TabellenName}.kArtikel", SpaltenDatenTyp.Int, istNummerischeSpalte: false);

        /// <summary>
        /// Only VkNetto, EkNetto, Rabatt, Anzahl and Mehrwertsteuer set an AnzeigeName; the id
        /// columns, TypId and ItemId leave it unset, and Rabatt and Mehrwertsteuer have no
        /// KurzInfo.
        /// </summary>
        public TabellenSpalteInfo VkNetto => new TabellenSpalteInfo($"{TabellenName}.fVkNetto", SpaltenDatenTyp.Decimal, istNummerischeSpalte: false) { AnzeigeName = "Verkaufspreis", KurzInfo = "Verkaufspreis der Bestellposition" };

        public TabellenSpalteInfo EkNetto => new TabellenSpalteInfo($"{TabellenName}.fEkNetto", SpaltenDatenTyp.Decimal, istNummerischeSpalte: false) { AnzeigeName = "Einkaufspreis", KurzInfo = "Einkaufspreis der Bestellposition" };

        public TabellenSpalteInfo Rabatt => new TabellenSpalteInfo($"{TabellenName}.fRabatt", SpaltenDatenTyp.Decimal, istNummerischeSpalte: false) { AnzeigeName = "Rabatt" };

        public TabellenSpalteInfo Anzahl => new TabellenSpalteInfo($"{TabellenName}.nAnzahl", SpaltenDatenTyp.Int, istNummerischeSpalte: false) { AnzeigeName = "Anzahl", KurzInfo = "Anzahl der verkauften Menge" };

        public TabellenSpalteInfo TypId => new TabellenSpalteInfo($"{TabellenName}.nType", SpaltenDatenTyp.Int, istNummerischeSpalte: false);

        public TabellenSpalteInfo Mehrwertsteuer => new TabellenSpalteInfo($"{TabellenName}.fMwst", SpaltenDatenTyp.Decimal, istNummerischeSpalte: false) { AnzeigeName = "Mehrwertsteuer" };

        public TabellenSpalteInfo ItemId => new TabellenSpalteInfo($"{TabellenName}.cItemId", SpaltenDatenTyp.Varchar, istNummerischeSpalte: false);

        /// <summary>
        /// The join is created anew on each access. TabelleRechnung.Instance.RechnungId is passed
        /// first, this view's RechnungId second, and false as the third argument to ErzeugeNeu.
        /// </summary>
        public TabellenJoinModel JoinAufRechnung => TabellenJoinModel.ErzeugeNeu(TabelleRechnung.Instance.RechnungId, this.RechnungId, false);

        #endregion
    }
}
