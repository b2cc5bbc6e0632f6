/*
 * Defines the kinds of optional evaluation setting and two three-way choices,
 * StornorechnungenBeachten and StornorechnungskorrekturenBeachten. The Display attributes take
 * their visible names from AuswertungsEinstellungenResources by key through nameof, so renaming a
 * resource entry breaks compilation until the reference is updated.
 */
using CYLATRO.Statistik.Resources;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Enums;

/// <summary>
/// No member has the value 0, so default(OptionalerEinstellungsTyp) is an unnamed value rather than
/// any listed setting.
/// </summary>
public enum OptionalerEinstellungsTyp
{
    BeachteRechnungskorrekturen = 1,
    EingangsrechnungBrutto = 2,
    RechnungskorrekturBrutto = 3,
    EinkaufBestellungBrutto = 4,
    BestellungBestellposBrutto = 5,
    BestellungBestellposRabatt = 6,
    VaterartikelAuswerten = 7,
    RechnungsentwuerfeBeachten = 8,
    KorrigierteRechnungenIgnorieren = 9,
    StornorechnungenBeachten = 10,
    StornorechnungskorrekturenBeachten = 11,
    BeachteExterneRechnungen = 12
}

/// <summary>
/// The choices are all, only, or none. Since AlleRechnungen is 0, an uninitialised field or default
/// value means all invoices.
/// </summary>
public enum StornorechnungenBeachten
{
    [Display(ResourceType = typeof(AuswertungsEinstellungenResources), Name = nameof(AuswertungsEinstellungenResources.OptionaleEinstellung_Stornorechnungen_Beachten_Enum_StornorechnungenBeachten_AlleRechnungen))]
    AlleRechnungen = 0,   
    [Display(ResourceType = typeof(AuswertungsEinstellungenResources), Name = nameof(AuswertungsEinstellungenResources.OptionaleEinstellung_Stornorechnungen_Beachten_Enum_StornorechnungenBeachten_NurStornorechnungen))]
    NurStornorechnungen  = 1,
    [Display(ResourceType = typeof(AuswertungsEinstellungenResources), Name = nameof(AuswertungsEinstellungenResources.OptionaleEinstellung_Stornorechnungen_Beachten_Enum_StornorechnungenBeachten_KeineStornorechnungen))]
    KeineStornorechnungen = 2,   
}

/// <summary>
/// Built like the invoice choice, so the default value of this type is AlleRechnungskorrekturen.
/// </summary>
public enum StornorechnungskorrekturenBeachten
{
    [Display(ResourceType = typeof(AuswertungsEinstellungenResources), Name = nameof(AuswertungsEinstellungenResources.OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Enum_StornorechnungskorrekturenBeachten_AlleRechnungskorrekturen))]
    AlleRechnungskorrekturen = 0,   
    [Display(ResourceType = typeof(AuswertungsEinstellungenResources), Name = nameof(AuswertungsEinstellungenResources.OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Enum_StornorechnungskorrekturenBeachten_NurStornorechnungskorrekturen))]
    NurStornorechnungskorrekturen  = 1,
    [Display(ResourceType = typeof(AuswertungsEinstellungenResources), Name = nameof(AuswertungsEinstellungenResources.OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Enum_StornorechnungskorrekturenBeachten_KeineStornorechnungskorrekturen))]
    KeineStornorechnungskorrekturen = 2,   
}
