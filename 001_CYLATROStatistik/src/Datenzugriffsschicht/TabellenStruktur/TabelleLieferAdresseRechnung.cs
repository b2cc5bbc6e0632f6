/*
 * Mirrors TabelleLieferAdresseAuftrag for the invoice address table, with the same delivery-type
 * filter and the invoice key as IdSpalteInfo. It uses a distinct alias so that both address tables
 * can appear in one query.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using Datentypen;

using Verwaltung;

using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;


internal class TabelleLieferAdresseRechnung : StatistikTabelle<TabelleLieferAdresseRechnung>, IStatistikAdressTabelle
{
    public override string TabellenName => "[Rechnung].[tRechnungAdresse]";

    /// <summary>
    /// This alias differs from LieferAdresse; unlike the order variant, it has no public constant.
    /// </summary>
    public override string AliaseName => "LieferAdresseRechnung";

    /// <summary>
    /// Restricts nTyp to CylatroAdresstyp.Lieferung cast to int, and the list is rebuilt on each
    /// read.
    /// </summary>
    public override IList<ITabellenSpaltenFilter> Filter =>
    [
        new SpaltenFilter(this.Typ, new FilterItem((int)CylatroAdresstyp.Lieferung)),
    ];

    public TabellenSpalteInfo RechnungId => new TabellenSpalteInfo(this, "[Rechnung].[tRechnungAdresse].kRechnung", SpaltenDatenTyp.Int);

    public TabellenSpalteInfo Typ => new TabellenSpalteInfo(this, "[Rechnung].[tRechnungAdresse].nTyp", SpaltenDatenTyp.Int);

    public TabellenSpalteInfo IdSpalteInfo => this.RechnungId;

    public TabellenSpalteInfo Iso => new TabellenSpalteInfo(this, "[Rechnung].[tRechnungAdresse].cISO", SpaltenDatenTyp.Varchar);
}
