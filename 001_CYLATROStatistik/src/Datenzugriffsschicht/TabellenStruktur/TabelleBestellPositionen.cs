/*
 * Describes the order-position table for the statistics query builder. It gives a bracket-quoted
 * table name, one TabellenSpalteInfo per column qualified with that name, and a join definition
 * back to the order table. Some columns also carry AnzeigeName and KurzInfo texts in addition to
 * the column name, data type and flag.
 */
using System;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    internal class TabelleBestellPositionen : Verwaltung.StatistikTabelle<TabelleBestellPositionen>
    {
        public override string TabellenName => "[tbestellpos]";

        /// <summary>
        /// Every column property is expression-bodied, so each access builds a fresh
        /// TabellenSpalteInfo. The qualified name comes out as, for example,
        /// "[tbestellpos].kBestellPos".
        /// </summary>
        public TabellenSpalteInfo BestellPosId => new TabellenSpalteInfo($"{TabellenName}.kBestellPos", SpaltenDatenTyp.Int, false);

        public TabellenSpalteInfo BestellungId => new TabellenSpalteInfo($"{TabellenName}.tBestellung_kBestellung", SpaltenDatenTyp.Int, false);

        public TabellenSpalteInfo ArtikelId => new TabellenSpalteInfo($"{TabellenName}.tArtikel_kArtikel", SpaltenDatenTyp.Int, false);

        public TabellenSpalteInfo VkNetto => new TabellenSpalteInfo($"{TabellenName}.fVKNetto", SpaltenDatenTyp.Decimal, false)
        {
            AnzeigeName = "Verkaufspreis",
            KurzInfo = "Verkaufspreis der Bestellposition"
        };
        
        public TabellenSpalteInfo EkNetto => new TabellenSpalteInfo($"{TabellenName}.fEKNetto", SpaltenDatenTyp.Decimal, false)
        {
            AnzeigeName = "Einkaufspreis",
            KurzInfo = "Einkaufspreis der Bestellposition"
        };

        public TabellenSpalteInfo Rabatt => new TabellenSpalteInfo($"{TabellenName}.fRabatt", SpaltenDatenTyp.Decimal, false)
        {
            AnzeigeName = "Rabatt",
        };

        public TabellenSpalteInfo Anzahl => new TabellenSpalteInfo($"{TabellenName}.nAnzahl", SpaltenDatenTyp.Int, false)
        {
            AnzeigeName = "Anzahl",
            KurzInfo = "Anzahl der verkauften Menge",
        };

        public TabellenSpalteInfo TypId => new TabellenSpalteInfo($"{TabellenName}.nType", SpaltenDatenTyp.Int, false);

        public TabellenSpalteInfo Mehrwertsteuer => new TabellenSpalteInfo($"{TabellenName}.fMwSt", SpaltenDatenTyp.Decimal, false)
        {
            AnzeigeName = "Mehrwertsteuer"
        };

        public TabellenSpalteInfo ItemId => new TabellenSpalteInfo($"{TabellenName}.cItemID", SpaltenDatenTyp.Varchar, false);

        /// <summary>
        /// Bestellung auf diese Tabelle joinen
        /// </summary>
        public TabellenJoinModel JoinAufBestellung => TabellenJoinModel.ErzeugeNeu(Verwaltung.StatistikTabelle<TabelleBestellung>.Instance.BestellungId, this.BestellungId, false);
        
    }
}
