/*
 * Describes the invoice position view [Statistik].[vRechnungPosition] for the statistics layer.
 * Each property returns a column descriptor whose name is TabellenName plus a column, such as
 * [Statistik].[vRechnungPosition].kRechnungPosition, tagged with its SQL data type. Every property
 * is expression-bodied, so each read builds a new TabellenSpalteInfo bound to this instance, and
 * editing TabellenName renames all columns at once.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleRechnungPositionen : StatistikTabelle<TabelleRechnungPositionen>
{
    public override string TabellenName => "[Statistik].[vRechnungPosition]";

    public TabellenSpalteInfo RechnungPosId => new TabellenSpalteInfo(this, $"{TabellenName}.kRechnungPosition", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo RechnungId => new TabellenSpalteInfo(this, $"{TabellenName}.kRechnung", Datentypen.SpaltenDatenTyp.Int);

    /// <summary>
    /// Unlike its neighbours, this column is internal, so it is visible only inside the assembly.
    /// It is typed Tinyint rather than Int.
    /// </summary>
    internal TabellenSpalteInfo Quelle => new TabellenSpalteInfo(this, $"{TabellenName}.nQuelle", Datentypen.SpaltenDatenTyp.Tinyint);

    public TabellenSpalteInfo AuftragPosId => new TabellenSpalteInfo(this, $"{TabellenName}.kAuftragPosition", Datentypen.SpaltenDatenTyp.Int);
    
    public TabellenSpalteInfo AuftragId => new TabellenSpalteInfo(this, $"{TabellenName}.kAuftrag", Datentypen.SpaltenDatenTyp.Int);
    public TabellenSpalteInfo ArtikelId => new TabellenSpalteInfo(this, $"{TabellenName}.kArtikel", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo Mehrwertsteuer => new TabellenSpalteInfo(this, $"{TabellenName}.fMwst", Datentypen.SpaltenDatenTyp.Decimal);

    public TabellenSpalteInfo TypId => new TabellenSpalteInfo(this, $"{TabellenName}.nType", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo VkNetto => new TabellenSpalteInfo(this, $"{TabellenName}.fVkNetto", Datentypen.SpaltenDatenTyp.Decimal);

    /// <summary>
    /// The object initializer sets a display name and short info on each new descriptor. Apart from
    /// Anzahl, the other columns here leave those properties unset.
    /// </summary>
    public TabellenSpalteInfo EkNetto => new TabellenSpalteInfo(this, $"{TabellenName}.fEkNetto", Datentypen.SpaltenDatenTyp.Decimal)
    {
        AnzeigeName = "Einkaufspreis",
        KurzInfo = "Einkaufspreis der Bestellposition"
    };

    public TabellenSpalteInfo VkBrutto => new TabellenSpalteInfo(this, $"{TabellenName}.fVkBrutto", Datentypen.SpaltenDatenTyp.Decimal);
    public TabellenSpalteInfo NettoGesamt => new TabellenSpalteInfo(this, $"{TabellenName}.fVkNettoGesamt", Datentypen.SpaltenDatenTyp.Decimal);

    public TabellenSpalteInfo BruttoGesamt => new TabellenSpalteInfo(this, $"{TabellenName}.fVkBruttoGesamt", Datentypen.SpaltenDatenTyp.Decimal);

    /// <summary>
    /// Like EkNetto, Anzahl carries its own display text. It is Decimal, so fractional quantities
    /// can be represented.
    /// </summary>
    public TabellenSpalteInfo Anzahl => new TabellenSpalteInfo(this, $"{TabellenName}.fAnzahl", Datentypen.SpaltenDatenTyp.Decimal)
    {
        AnzeigeName = "Anzahl",
        KurzInfo = "Anzahl der verkauften Menge"
    };
}
