namespace CYLATRO.Statistik.Oeffentlich;

/// <summary>
/// Repräsentiert den ModulTyp.
/// </summary>
public enum ModulTyp
{
    /// <summary>
    /// Bestellungsmodul.
    /// <para>Gibt an dass sich das Modul mit Bestellungen beschäftigt.</para>
    /// </summary>
    Bestellung = 1,

    /// <summary>
    /// Beschaffungsmodul.
    /// <para>Gibt an dass sich das Modul mit Beschaffungen beschäftigt.</para>
    /// </summary>
    Beschaffung = 2,

    /// <summary>
    /// Retouremodul.
    /// <para>Gibt an dass sich das Modul mit Retouren beschäftigt.</para>
    /// </summary>
    Retouren = 4,

    /// <summary>
    /// Finanzmodul.
    /// <para>Gibt an dass sich das Modul mit Zahlungen beschäftigt.</para>
    /// </summary>
    Zahlungen = 8,
}
