using System;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume;

/// <summary>
/// Zeitraum-Template basierend auf <see cref="ZeitraumTemplateTyp"/>
/// </summary>
public interface IZeitraumTemplate : IEquatable<IZeitraumTemplate>
{
    /// <summary>
    /// Typ des Templates
    /// </summary>
    ZeitraumTemplateTyp ZeitraumTemplateTyp { get; }

    /// <summary>
    /// Name des Templates
    /// </summary>
    string Name { get; }

    /// <summary>
    /// Datum, von wo das Template beginnt
    /// </summary>
    DateTime Von { get; }

    /// <summary>
    /// Datum, wo das Template endet
    /// </summary>
    DateTime Bis { get; }
}
