/*
 * Describes the supplier-order position table for statistics queries. Each property builds a fresh
 * TabellenSpalteInfo bound to this table, with the bracket-qualified column name, its data type
 * and, for some columns, a display name or short info. The join property links positions to their
 * supplier order by pairing this table's kLieferantenBestellung column with the order id column of
 * TabelleLieferantenbestellung.
 */
using System.Diagnostics.CodeAnalysis;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes")]
internal class TabelleLieferantenbestellungPosition : StatistikTabelle<TabelleLieferantenbestellungPosition>
{
    public override string TabellenName => "[tLieferantenBestellungPos]";

    public TabellenSpalteInfo LieferantenbestellungId => new(this, "[tLieferantenBestellungPos].kLieferantenBestellung", Datentypen.SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Umsatzsteuer => new(this, "[tLieferantenBestellungPos].fUST", Datentypen.SpaltenDatenTyp.Decimal)
    {
        KurzInfo = "Gibt die Umsatzsteuer der Bestellung wieder"
    };
    public TabellenSpalteInfo EkNetto => new(this, "[tLieferantenBestellungPos].fEKNetto", Datentypen.SpaltenDatenTyp.Waehrung)
    {
        AnzeigeName = "Einkaufspreis (Netto)",
    };
    public TabellenSpalteInfo ArtikelId => new(this, "[tLieferantenBestellungPos].kArtikel", Datentypen.SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Menge => new(this, "[tLieferantenBestellungPos].fMenge", Datentypen.SpaltenDatenTyp.Decimal)
    {
        AnzeigeName = "Menge",
        KurzInfo = "Menge der bestellten Positionen",
    };

    #region Joins

    /// <summary>
    /// A new join model is built on every read; the target column comes from the order table's
    /// shared Instance, so both sides carry fully qualified names.
    /// </summary>
    public TabellenJoinModel JoinAufLieferantenbestellung => TabellenJoinModel.ErzeugeNeu(LieferantenbestellungId, StatistikTabelle<TabelleLieferantenbestellung>.Instance.LieferantenbestellungId);

    #endregion
}
