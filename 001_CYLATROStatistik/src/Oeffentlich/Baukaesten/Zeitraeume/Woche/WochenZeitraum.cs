/*
 * A full week relative to the current date, shifted by the stored offset. Von and Bis are
 * recomputed from DateTime.Now on each read, so the range rolls forward as weeks pass. Equals
 * ignores the offset and name.
 */
using System;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Woche;

public class WochenZeitraum : IRelativerZeitraum
{
    private readonly int _offset;

    public WochenZeitraum(ZeitraumTemplateTyp zeitraumTemplateTyp, int offset, string name)
    {
        ZeitraumTemplateTyp = zeitraumTemplateTyp;
        _offset = offset;
        Name = name;
    }

    public string Name { get; }

    public DateTime Von => DateTimeFunktionen.FirstDateOfWeek(DateTime.Now, _offset);

    /// <summary>
    /// Uses the same offset as Von so both ends refer to the same week.
    /// </summary>
    public DateTime Bis => DateTimeFunktionen.LastDateOfWeek(DateTime.Now, _offset);

    public ZeitraumTemplateTyp ZeitraumTemplateTyp { get; }

    public bool Equals(IZeitraumTemplate? other) =>
        ZeitraumTemplateTyp == other?.ZeitraumTemplateTyp;

    public override string ToString() => Name;
}
