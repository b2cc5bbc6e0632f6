/*
 * Maps [vBestellungEckdaten], which is keyed by kBestellung and holds payment, value, voucher,
 * credit and factor amounts, all typed as Waehrung. Its join ties each row to its order through
 * TabelleBestellung's BestellungId.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    internal class TabelleBestellungEckdaten : Verwaltung.StatistikTabelle<TabelleBestellungEckdaten>
    {
        public override string TabellenName => "[vBestellungEckdaten]";

        public TabellenSpalteInfo BestellungId => new TabellenSpalteInfo($"{TabellenName}.kBestellung", SpaltenDatenTyp.Int, false);

        public TabellenSpalteInfo Zahlung => new TabellenSpalteInfo($"{TabellenName}.fZahlung", SpaltenDatenTyp.Waehrung, false);
        
        public TabellenSpalteInfo Wert => new TabellenSpalteInfo($"{TabellenName}.fWert", SpaltenDatenTyp.Waehrung, false);
        
        public TabellenSpalteInfo GutscheinWert => new TabellenSpalteInfo($"{TabellenName}.fGutschein", SpaltenDatenTyp.Waehrung, false);
        
        public TabellenSpalteInfo GutschriftWert => new TabellenSpalteInfo($"{TabellenName}.fGutschrift", SpaltenDatenTyp.Waehrung, false);
        
        public TabellenSpalteInfo Faktor => new TabellenSpalteInfo($"{TabellenName}.fFaktor", SpaltenDatenTyp.Waehrung, false);

        /// <summary>
        /// Same pairing as TabelleBestellPositionen.JoinAufBestellung: the order table's key comes
        /// first, this table's key second, and the third argument is false.
        /// </summary>
        public TabellenJoinModel JoinAufBestellung => TabellenJoinModel.ErzeugeNeu(Verwaltung.StatistikTabelle<TabelleBestellung>.Instance.BestellungId, this.BestellungId, false);
    }
}
