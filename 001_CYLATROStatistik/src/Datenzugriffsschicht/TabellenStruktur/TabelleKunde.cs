/*
 * Maps the customer table to its key, its foreign keys to customer group, category and language,
 * and the customer number, plus one join to the address table. Each property builds a new
 * descriptor on every read.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

// ReSharper disable once InconsistentNaming
internal class TabelleKunde : StatistikTabelle<TabelleKunde>
{
    public override string TabellenName => "[tkunde]";

    public TabellenSpalteInfo KundengruppeId => new TabellenSpalteInfo(this, "[tkunde].kKundenGruppe", SpaltenDatenTyp.Int);

    public TabellenSpalteInfo KundeId => new TabellenSpalteInfo(this, "[tkunde].kKunde", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo KategorieId => new TabellenSpalteInfo(this, "[tkunde].kKundenKategorie", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo SpracheId => new TabellenSpalteInfo(this, "[tkunde].kSprache", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo KundenNummer => new TabellenSpalteInfo(this, "[tkunde].cKundenNr", SpaltenDatenTyp.NVarchar);

    /// <summary>
    /// Pairs the customer key with the address table's KundeId. Both sides are taken from the
    /// shared singleton instances, so every TabelleKunde object yields the same join.
    /// </summary>
    public ITabellenJoinModel JoinAufStandardAdresseVonKunde => TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleKunde>.Instance.KundeId, StatistikTabelle<TabelleAdresse>.Instance.KundeId, false);

}
