namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using System.ComponentModel;

#pragma warning disable SA1602, SA1008, SA1502
/// <summary>
/// Gibt an, ob es sich bei der Position um einen bestimmten Positionstypen handelt.
/// </summary>
/// <remarks>This is a copy from the Enum Positionstyp as an enum can't have more than one value for each member. This enum is used e.g. for the wizard output.</remarks>
public enum Positionstyp
{
    /// <summary>Freie Position-Eingabe</summary>
    [Description("Freiposition")]
    Freiposition = 0,
    /// <summary>Positionstyp Artikel</summary>
    [Description("Artikel")]
    Artikel = 1,
    /// <summary>Positionstyp Versand</summary>
    [Description("Versandposition")]
    Versandposition = 2,
    /// <summary>Positionstyp Kupon</summary>
    [Description("Coupon")]
    Kupon = 3,
    /// <summary>Positionstyp Gutschein</summary>
    [Description("Gutschein")]
    Gutschein = 4,
    /// <summary>Positionstyp Zahlungsart</summary>
    [Description("Zahlungsart")]
    Zahlungsart = 5,
    /// <summary>Positionstyp Versandzuschlag</summary>
    [Description("Versandzuschlag")]
    Versandzuschlag = 6,
    /// <summary>Positionstyp Neukundenkupon</summary>
    [Description("Neukundencoupon")]
    Neukundenkupon = 7,
    /// <summary>Positionstyp Nachnahmegebuehr</summary>
    [Description("Nachnahmegebühr")]
    Nachnahmegebuehr = 8,
    /// <summary>Positionstyp VersandzuschlagArtikel</summary>
    [Description("Versandzuschlag für Artikel")]
    VersandzuschlagArtikel = 9,
    /// <summary>Positionstyp Geschenkverpackung</summary>
    [Description("Verpackung")]
    Geschenkverpackung = 10,
    /// <summary>Positionstyp Gratisgeschenk</summary>
    [Description("Gratisgeschenk")]
    Gratisgeschenk = 11,
    /// <summary>Positionstyp TrustedShops</summary>
    [Description("Trusted-Shops-Gebühr")]
    TrustedShops = 12,
    /// <summary>Positionstyp Zinsaufschlag</summary>
    [Description("Zinsaufschlag")]
    Zinsaufschlag = 13,
    /// <summary>Positionstyp Bearbeitungsgebühr</summary>
    [Description("Bearbeitungsgebühr")]
    Bearbeitungsgebuehr = 14,
    /// <summary>Positionstyp Karton</summary>
    [Description("Karton")]
    Karton = 15,
    /// <summary>Positionstyp Retoureposition</summary>
    [Description("Retoure")]
    Retoure = 16,
    /// <summary>Positionstyp Mehrzweckgutschein</summary>
    [Description("Mehrzweckgutschein")]
    Mehrzweckgutschein = 17,
    /// <summary>Positionstyp Mehrzweckgutschein Digital</summary>
    [Description("Mehrzweckgutschein Digital")]
    MehrzweckgutscheinDigital = 18,
    /// <summary>Positionstyp Einzweckgutschein</summary>
    [Description("Einzweckgutschein")]
    Einzweckgutschein = 19,
    /// <summary>Positionstyp Einzweckgutschein Digital</summary>
    [Description("Einzweckgutschein Digital")]
    EinzweckgutscheinDigital = 20,
    /// <summary>Positionstyp Einzweckgutschein Einlösung</summary>
    [Description("Einzweckgutschein Einlösung")]
    EinzweckgutscheinEinloesung = 21
}
#pragma warning restore
