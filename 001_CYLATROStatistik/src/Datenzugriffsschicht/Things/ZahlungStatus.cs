namespace CYLATRO.Statistik.Datenzugriffsschicht.Things;

/// <summary>
/// Zahlungsstatus einer Rechnung (nZahlungStatus in Rechnung.tRechnungEckdaten)
/// </summary>
public enum ZahlungStatus
{
    OFFEN = 0,
    KEINE_ZAHLUNG_MEHR = 1
}
