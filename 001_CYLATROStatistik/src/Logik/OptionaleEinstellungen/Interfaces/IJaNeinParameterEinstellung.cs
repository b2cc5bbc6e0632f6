using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;

/// <summary>
/// Wird verwendet wenn gesonderte SQL-Logik mitgegeben werden soll. 
/// Z.B einer Option wo Switch/case benötigt wird.
/// </summary>
internal interface IJaNeinParameterEinstellung : IOptionaleEinstellungBoolean
{
    /// <summary>
    /// Gibt den Parametertypen zurück.
    /// </summary>
    SpaltenDatenTyp Datentyp { get; }

    /// <summary>
    /// Gibt den Parameternamen zurück.
    /// </summary>
    string Parametername { get; }
}
