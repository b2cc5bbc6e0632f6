using System;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Woche;

/// <summary>
/// Runs from the week start given by FirstDateOfWeek with the stored offset up to the current moment.
/// </summary>
public class VonBisWocheBase : IRelativerZeitraum
{
    private readonly int _offset;

    public VonBisWocheBase(ZeitraumTemplateTyp zeitraumTemplateTyp, int offset, string name)
    {
        ZeitraumTemplateTyp = zeitraumTemplateTyp;
        _offset = offset;
        Name = name;
    }

    public string Name { get; }

    public DateTime Von => DateTimeFunktionen.FirstDateOfWeek(DateTime.Now, _offset);

    /// <summary>
    /// Evaluated on each read.
    /// </summary>
    public DateTime Bis => DateTime.Now;

    public ZeitraumTemplateTyp ZeitraumTemplateTyp { get; }

    /// <summary>
    /// Compares only the template type.
    /// </summary>
    public bool Equals(IZeitraumTemplate? other) =>
        ZeitraumTemplateTyp == other?.ZeitraumTemplateTyp;

    public override string ToString() => Name;
}
