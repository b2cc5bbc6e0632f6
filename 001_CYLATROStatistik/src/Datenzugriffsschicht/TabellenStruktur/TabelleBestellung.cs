/*
 * Maps the order table for the statistics query builder: its bracket-quoted name, one
 * TabellenSpalteInfo per column, and three join definitions to the invoice, order-position and
 * country tables. The columns include keys to addresses, customer, shipping, payment, shop, user
 * and invoice. Each property is rebuilt from TabellenName on every access, so changing
 * TabellenName alone changes every qualified column name and join built here.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    using System;

    internal class TabelleBestellung : Verwaltung.StatistikTabelle<TabelleBestellung>
    {
        public override string TabellenName => "[tBestellung]";

        public TabellenSpalteInfo RechnungsadresseId => new TabellenSpalteInfo($"{TabellenName}.kRechnungsAdresse", SpaltenDatenTyp.Int, false);
        
        public TabellenSpalteInfo LieferadresseId => new TabellenSpalteInfo($"{TabellenName}.kLieferAdresse", SpaltenDatenTyp.Int, false);
        
        public TabellenSpalteInfo FirmaId => new TabellenSpalteInfo($"{TabellenName}.kFirma", SpaltenDatenTyp.Int, false);
        
        public TabellenSpalteInfo VersandlandIso => new TabellenSpalteInfo($"{TabellenName}.cVersandlandISO", SpaltenDatenTyp.Varchar, false);
        
        public TabellenSpalteInfo FarbkodierungId => new TabellenSpalteInfo($"{TabellenName}.kColor", SpaltenDatenTyp.Int, false);
        
        public TabellenSpalteInfo KundeId => new TabellenSpalteInfo($"{TabellenName}.tKunde_kKunde", SpaltenDatenTyp.Int, false);
        
        public TabellenSpalteInfo VersandartId => new TabellenSpalteInfo($"{TabellenName}.tVersandArt_kVersandArt", SpaltenDatenTyp.Int, false);
        
        public TabellenSpalteInfo ZahlungsartId => new TabellenSpalteInfo($"{TabellenName}.kZahlungsArt", SpaltenDatenTyp.Int, false);
        
        public TabellenSpalteInfo ShopId => new TabellenSpalteInfo($"{TabellenName}.kShop", SpaltenDatenTyp.Int, false);
        
        public TabellenSpalteInfo SpracheId => new TabellenSpalteInfo($"{TabellenName}.kSprache", SpaltenDatenTyp.Int, false);
        
        public TabellenSpalteInfo BenutzerId => new TabellenSpalteInfo($"{TabellenName}.tBenutzer_kBenutzer", SpaltenDatenTyp.Int, false);

        public TabellenSpalteInfo PlattformId => new TabellenSpalteInfo($"{TabellenName}.nPlatform", SpaltenDatenTyp.Int, false);

        public TabellenSpalteInfo InetBestellNr => new TabellenSpalteInfo($"{TabellenName}.cInetBestellNr", SpaltenDatenTyp.Varchar, false);

        /// <summary>
        /// The order-position and key-figure tables point their joins at this column, through
        /// StatistikTabelle&lt;TabelleBestellung&gt;.Instance.BestellungId.
        /// </summary>
        public TabellenSpalteInfo BestellungId => new TabellenSpalteInfo($"{TabellenName}.kBestellung", SpaltenDatenTyp.Int, false)
        {
            KurzInfo = "Einzelne Bestellung"
        };

        public TabellenSpalteInfo Erstellt => new TabellenSpalteInfo($"{TabellenName}.dErstellt", SpaltenDatenTyp.DateTime, false)
        {
            AnzeigeName = "Erstellt",
            KurzInfo = "Das Datum, an welchem die Bestellung erstellt wurde."
        };

        /// <summary>
        /// Faktor is typed Decimal here, while TabelleBestellungEckdaten maps its own fFaktor
        /// column as Waehrung.
        /// </summary>
        public TabellenSpalteInfo Faktor => new TabellenSpalteInfo($"{TabellenName}.fFaktor", SpaltenDatenTyp.Decimal, false);

        public TabellenSpalteInfo Type => new TabellenSpalteInfo($"{TabellenName}.cType", SpaltenDatenTyp.Varchar, false)
        {
            AnzeigeName = "Art der Bestellung",
            KurzInfo = "Gibt an, welchen Typ die Bestellung hat (Angebot, Bestellung, ...)."
        };

        public TabellenSpalteInfo Storno => new TabellenSpalteInfo($"{TabellenName}.nStorno", SpaltenDatenTyp.Boolean, false)
        {
            AnzeigeName = "Storniert",
            KurzInfo = "Gibt an, ob die Bestellung storniert wurde."
        };

        public TabellenSpalteInfo RechnungsId => new TabellenSpalteInfo($"{TabellenName}.tRechnung_kRechnung", SpaltenDatenTyp.Int, false);

        /// <summary>
        /// Details zu der Rechnung
        /// </summary>
        public TabellenJoinModel JoinAufRechnung => TabellenJoinModel.ErzeugeNeu(Verwaltung.StatistikTabelle<TabelleRechnung>.Instance.RechnungId, this.RechnungsId, false); 

        /// <summary>
        /// Bestellpositionen auf diese Tabelle joinen
        /// </summary>
        public TabellenJoinModel JoinAufBestellPosition => TabellenJoinModel.ErzeugeNeu(Verwaltung.StatistikTabelle<TabelleBestellPositionen>.Instance.BestellungId, this.BestellungId, false);

        /// <summary>
        /// Daten des Landes anhand der Versandlandiso rausholen
        /// </summary>
        public TabellenJoinModel JoinAufLandVonVersandlandIso => TabellenJoinModel.ErzeugeNeu(Verwaltung.StatistikTabelle<TabelleLand>.Instance.LandIso,  VersandlandIso, true);
    }
}
