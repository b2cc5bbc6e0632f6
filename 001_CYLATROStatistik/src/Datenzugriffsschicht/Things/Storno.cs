namespace CYLATRO.Statistik.Datenzugriffsschicht.Things;

/// <summary>
/// Stornotyp einer Rechnungskorrektur (nStornoTyp in tgutschrift; 2 ist die Stornorechnungskorrektur)
/// </summary>
public enum Storno : byte
{
    NICHT_STORNIERT = 0,
    TEILSTORNIERT = 1
}
