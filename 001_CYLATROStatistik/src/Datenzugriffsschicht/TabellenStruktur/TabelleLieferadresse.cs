/*
 * Maps the delivery address table with its key, country name and ISO columns, plus a join pairing
 * tBestellung.kLieferAdresse with this table's key. The using directives sit inside the namespace,
 * so Datentypen and Logik resolve against the enclosing namespaces.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    using Datentypen;

    using Logik.Joins;
    using Logik.TabellenSelektionen.WawiTabellen;

    internal class TabelleLieferadresse : Verwaltung.StatistikTabelle<TabelleLieferadresse>
    {
        public override string TabellenName => "[tlieferadresse]";

        public TabellenSpalteInfo LieferadresseId => new TabellenSpalteInfo($"{TabellenName}.kLieferAdresse", SpaltenDatenTyp.Int, false);

        public TabellenSpalteInfo LandName => new TabellenSpalteInfo($"{TabellenName}.cLand", SpaltenDatenTyp.Varchar, false);
        
        public TabellenSpalteInfo LandIso => new TabellenSpalteInfo($"{TabellenName}.cISO", SpaltenDatenTyp.Varchar, false);

        public TabellenJoinModel JoinAufBestellungVersandland => TabellenJoinModel.ErzeugeNeu(Verwaltung.StatistikTabelle<TabelleBestellung>.Instance.LieferadresseId, this.LieferadresseId, false);
    }
}
