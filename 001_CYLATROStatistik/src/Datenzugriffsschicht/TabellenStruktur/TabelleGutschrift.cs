using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

/// <summary>
/// Alias für die Gutschrift Tabelle (oder View)
/// </summary>
internal class TabelleGutschrift : StatistikTabelle<TabelleGutschrift>
{
    /// <inheritdoc/>
    public override string TabellenName => "Statistik.vGutschrift";

    /// <summary>
    /// Alias für die kFirma Spalte in der Gutschrift Tabelle
    /// </summary>
    public TabellenSpalteInfo FirmaId => new(this, "[tgutschrift].kFirma", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Alias für die fFaktor Spalte in der Gutschrift Tabelle
    /// </summary>
    public TabellenSpalteInfo Faktor => new(this, "[tgutschrift].fFaktor", SpaltenDatenTyp.Decimal, false);

    /// <summary>
    /// Alias für die kSprache Spalte in der Gutschrift Tabelle
    /// </summary>
    public TabellenSpalteInfo SpracheId => new(this, "[tgutschrift].kSprache", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Alias für die kKunde Spalte in der Gutschrift Tabelle
    /// </summary>
    public TabellenSpalteInfo KundeId => new(this, "[tgutschrift].kKunde", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Alias für die kGutschrift Spalte in der Gutschrift Tabelle
    /// </summary>
    public TabellenSpalteInfo GutschriftId => new(this, "[tgutschrift].kGutschrift", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Alias für die kRechnung Spalte in der Gutschrift Tabelle
    /// </summary>
    public TabellenSpalteInfo RechnungId => new(this, "[tgutschrift].kRechnung", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Alias für die kBenutzer Spalte in der Gutschrift Tabelle
    /// </summary>
    public TabellenSpalteInfo BenutzerId => new(this, "[tgutschrift].kBenutzer", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Alias für die dErstellt Spalte in der Gutschrift Tabelle
    /// </summary>
    public TabellenSpalteInfo Erstellt => new(this, "[tgutschrift].dErstellt", SpaltenDatenTyp.DateTime, false);

    /// <summary>
    /// Alias für die cWaehrung Spalte in der Gutschrift Tabelle
    /// </summary>
    public TabellenSpalteInfo Waehrung => new(this, "[tgutschrift].cWaehrung", SpaltenDatenTyp.Varchar, false);

    /// <summary>
    /// Alias für die cStatus Spalte in der Gutschrift Tabelle
    /// </summary>
    public TabellenSpalteInfo Status => new(this, "[tgutschrift].cStatus", SpaltenDatenTyp.NVarchar, false);

    /// <summary>
    /// Alias für die kPlattform Spalte in der Gutschrift Tabelle
    /// </summary>
    public TabellenSpalteInfo Plattform => new(this, "[tgutschrift].kPlattform", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Alias für die kRechnungsadresse Spalte in der Gutschrift Tabelle
    /// </summary>
    public TabellenSpalteInfo RechnungsadressId => new(this, "[tgutschrift].kRechnungsAdresse", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Alias für die nStorno Spalte in der Gutschrift Tabelle
    /// </summary>
    public TabellenSpalteInfo Storno => new(this, "[tgutschrift].nStorno", SpaltenDatenTyp.Boolean, false);

    /// <summary>
    /// Alias für die nStornoTyp Spalte in der Gutschrift Tabelle
    /// </summary>
    public TabellenSpalteInfo StornoTyp => new(this, "[tgutschrift].nStornoTyp", SpaltenDatenTyp.Tinyint, false);
}
