/*
 * A user-defined period whose Von and Bis are fixed when the object is built. The parameterless
 * constructor leaves both at the construction moment. Equals compares only the template type, so
 * two custom periods with different dates count as equal.
 */
using System;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.MetaInformationen;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;
using CYLATRO.Statistik.Resources;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume;

public sealed class VonBisBenutzerdefiniert : IZeitraumTemplate
{
    public VonBisBenutzerdefiniert()
    {
    }

    public VonBisBenutzerdefiniert(DateTime von, DateTime bis)
    {
        Von = von;
        Bis = bis;
    }

    public string Name => AuswertungsEinstellungenResources.Zeitraum_Benutzerdefiniert;

    /// <summary>
    /// The initializer runs for every instance; the two-argument constructor then overwrites it.
    /// </summary>
    public DateTime Von { get; } = DateTime.Now;

    public DateTime Bis { get; } = DateTime.Now;

    public ZeitraumTemplateTyp ZeitraumTemplateTyp { get; } = ZeitraumTemplateTyp.Benutzerdefiniert;

    public bool Equals(IZeitraumTemplate? other)
        => ZeitraumTemplateTyp == other?.ZeitraumTemplateTyp;

    public override string ToString() => Name;
}
