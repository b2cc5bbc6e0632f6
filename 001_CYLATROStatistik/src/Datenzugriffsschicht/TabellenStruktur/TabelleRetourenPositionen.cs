/*
 * Describes the [tRMRetourePos] table for statistics queries. Each column property builds a new
 * TabellenSpalteInfo from a table-qualified column expression, a SpaltenDatenTyp and false.
 * StatistikTabelle.HoleSpalten discovers these properties by reflection. Fractional quantities are
 * typed Decimal; ids are typed Int.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

internal class TabelleRetourenPositionen : StatistikTabelle<TabelleRetourenPositionen>
{
    public override string TabellenName => "[tRMRetourePos]";

    public TabellenSpalteInfo RetoureId => new(this, "[tRMRetourePos].kRMRetoure", SpaltenDatenTyp.Int, false);

    public TabellenSpalteInfo Zustand => new(this, "[tRMRetourePos].kZustand", SpaltenDatenTyp.Int, false);

    public TabellenSpalteInfo ArtikelId => new(this, "[tRMRetourePos].kArtikel", SpaltenDatenTyp.Int, false);

    public TabellenSpalteInfo Anzahl => new(this, "[tRMRetourePos].fAnzahl", SpaltenDatenTyp.Decimal, false);

    public TabellenSpalteInfo LieferscheinPosId => new(this, "[tRMRetourePos].kLieferscheinPos", SpaltenDatenTyp.Int, false);

    public TabellenSpalteInfo GrundId => new(this, "[tRMRetourePos].kRMGrund", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Built anew on each access, matching TabelleRetourengrundSprache.GrundId against this table's
    /// kRMGrund column. Because its type is not TabellenSpalteInfo, HoleSpalten does not list it.
    /// </summary>
    public TabellenJoinModel JoinAufRetourengrundSprache =>
        TabellenJoinModel.ErzeugeNeu(
            TabelleRetourengrundSprache.Instance.GrundId,
            GrundId,
            false);
}
