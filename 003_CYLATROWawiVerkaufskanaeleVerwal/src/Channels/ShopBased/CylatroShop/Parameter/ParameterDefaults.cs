/*
 * Holds the lower bounds used by ParameterValidationService and the starting values used by
 * ParameterViewModel for each shop parameter. Only AnzahlBestellungen has an upper bound. Its
 * maximum equals its default, so both are 50.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Parameter;

internal sealed class ParameterDefaults
{
    public const int MinAnzahlDateien = 1;
    public const int DefaultAnzahlDateien = 100;

    public const int MinAnzahlArtikelQuickSync = 1;
    public const int DefaultAnzahlArtikelQuickSync = 100;

    public const int MinAnzahlBilder = 1;
    public const int DefaultAnzahlBilder = 25;

    public const int MinAnzahlBestellungen = 1;
    public const int DefaultAnzahlBestellungen = 50;
    public const int MaxAnzahlBestellungen = 50;

    public const int MinArchivGroesse = 1;
    public const int DefaultArchivGroesse = 1024;

    public const int MinBildArchivGroesse = 1;
    public const int DefaultBilderArchivGroesse = 300;
}
