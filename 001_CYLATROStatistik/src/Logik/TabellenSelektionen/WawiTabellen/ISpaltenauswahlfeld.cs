using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

/// <summary>
/// Stellt das Feld zur Auswahl der Spaltenauswahl und darüber hinaus den Spaltentyp
/// der Tabelle dar.
/// </summary>
public interface ISpaltenauswahlfeld : IIstRechteAbhaengig
{
    /// <summary>
    /// Gibt den SpaltenTyp zurück.
    /// </summary>
	SpaltenAuswahlTyp SpaltenTyp { get; }

    /// <summary>
    /// Gibt den Anzeigenamen zurück.
    /// </summary>
    string Anzeigename { get; }

    /// <summary>
    /// Gibt den anzuzeigende Spalten zurück.
    /// </summary>
	TabellenSpalteInfo Anzeigespalte { get; }
}
