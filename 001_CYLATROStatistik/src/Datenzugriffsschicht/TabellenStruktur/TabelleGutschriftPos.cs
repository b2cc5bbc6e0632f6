/*
 * Describes the credit-note position source for the statistics query layer: its table or view
 * name, typed column descriptors qualified with the [tGutschriftPos] prefix, and one join back to
 * the credit-note header. Every member is an expression-bodied property, so each read builds a
 * fresh descriptor tied to this instance.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;

using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;


internal class TabelleGutschriftPos : StatistikTabelle<TabelleGutschriftPos>
{
    public override string TabellenName => "Statistik.vGutschriftPos";
    #region Spalten
    public TabellenSpalteInfo VKNetto => new(this, "[tGutschriftPos].fVKNetto", SpaltenDatenTyp.Waehrung);
    public TabellenSpalteInfo Rabatt => new(this, "[tGutschriftPos].fRabatt", SpaltenDatenTyp.Waehrung);
    public TabellenSpalteInfo Anzahl => new(this, "[tGutschriftPos].nAnzahl", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo ArtikelId => new(this, "[tGutschriftPos].tArtikel_kArtikel", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Mehrwertsteuer => new(this, "[tGutschriftPos].fMwSt", SpaltenDatenTyp.Decimal);
    public TabellenSpalteInfo GutschriftPosId => new(this, "[tGutschriftPos].kGutschriftPos", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo GutschriftId => new(this, "[tGutschriftPos].tGutschrift_kGutschrift", SpaltenDatenTyp.Int);
    /// <summary>
    /// Links a credit position to the order position it relates to; it holds an integer key only,
    /// and no join to an order table is defined here.
    /// </summary>
    public TabellenSpalteInfo AuftragPosId => new(this, "[tGutschriftPos].kBestellPos", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo RechnungPosId => new(this, "[tGutschriftPos].kRechnungPosition", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo AuftragsmengeReduzieren => new(this, "[tGutschriftPos].nAuftragsmengeReduzieren", SpaltenDatenTyp.Tinyint);
    #endregion Spalten

    #region JOINs

    /// <summary>
    /// Pairs the header's GutschriftId with this table's GutschriftId so that position columns can
    /// be combined with header columns; the header side comes from the shared TabelleGutschrift
    /// instance.
    /// </summary>
    public TabellenJoinModel JoinAufGutschrift => TabellenJoinModel.ErzeugeNeu(
        StatistikTabelle<TabelleGutschrift>.Instance.GutschriftId,
        GutschriftId,
        false
    );

    #endregion JOINs

}
