namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using System.ComponentModel;

/// <summary>
/// Abrechnungskreis
/// </summary>
public enum RechnungskorrekturtypEnum
{
    /// <summary>
    /// Rechnungskorrektur
    /// </summary>
    [Description("Rechnungskorrektur")]
    Rechnungskorrektur = 0,

    /// <summary>
    /// Gutschrift
    /// </summary>
    [Description("Gutschrift")]
    Gutschrift = 1,
}
