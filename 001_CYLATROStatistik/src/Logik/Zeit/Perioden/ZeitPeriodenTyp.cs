namespace CYLATRO.Statistik.Logik.Zeit.Perioden;

/// <summary>
/// Types without "Jahr" repeat across years, for example Monat, while the types with "Jahr" keep
/// years apart.
/// </summary>
public enum ZeitPeriodenTyp
{
    /// <summary>
    /// Wechselt alle Tage.
    /// </summary>
    Tag = 0,

    /// <summary>
    /// Wechselt alle Tag/Monat.
    /// </summary>
    TagMonat = 1,

    /// <summary>
    /// Wechselt alle Tag/Monat/Jahr.
    /// </summary>
    TagMonatJahr = 2,

    /// <summary>
    /// Wechselt alle Wochen.
    /// </summary>
    Woche = 3,

    /// <summary>
    /// Wechselt alle Wochen pro Jahr.
    /// </summary>
    WocheJahr = 4,

    /// <summary>
    /// Wechselt alle Monate
    /// </summary>
    Monat = 5,

    /// <summary>
    /// Wechsel alle Monate pro Jahr.
    /// </summary>
    MonatJahr = 6,

    /// <summary>
    /// Wechselt alle Quartale.
    /// </summary>
    Quartal = 7,

    /// <summary>
    /// Wechselt alle Quartale pro Jahr.
    /// </summary>
    QuartalJahr = 8,

    /// <summary>
    /// Wechselt alle Kalenderwochen
    /// </summary>
    Kalenderwoche = 9,

    /// <summary>
    /// Wechselt alle Kalenderwochen pro Jahr
    /// </summary>
    KalenderwocheJahr = 10,

    /// <summary>
    /// Wechselt in Jahren
    /// </summary>
    Jahr = 11
}
