/*
 * Describes a directed link from one table column (Von) to another (Auf), together with the kind
 * of link. It can also record a third column through SetzeAbhaengigkeit, and that column stays
 * null until the method is called.
 */
using System;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Logik.Beziehungen;

public class TabellenSpaltenBeziehung : IEquatable<TabellenSpaltenBeziehung>
{
    private readonly TabellenSpalteInfo _auf;
    private readonly SpaltenBeziehungsTyp _artDerBeziehung;
    private readonly TabellenSpalteInfo _von;
    private TabellenSpalteInfo _abhaengigVon;

    public TabellenSpaltenBeziehung(
        TabellenSpalteInfo auf,
        TabellenSpalteInfo von,
        SpaltenBeziehungsTyp artDerBeziehung)
    {
        _artDerBeziehung = artDerBeziehung;

        _auf = auf;
        _von = von;
    }

    public TabellenSpalteInfo Von => _von;
    public TabellenSpalteInfo Auf => _auf;

    public SpaltenBeziehungsTyp ArtDerBeziehung => _artDerBeziehung;
    public TabellenSpalteInfo AbhaengigVon => _abhaengigVon;

    public bool Equals(TabellenSpaltenBeziehung other)
    {
        // Equality looks only at the two columns and their direction. The kind of link and
        // AbhaengigVon are ignored, and a link from A to B does not equal one from B to A.
        return other != null && Von.Equals(other.Von) && Auf.Equals(other.Auf);
    }

    public void SetzeAbhaengigkeit(TabellenSpalteInfo spalte)
    {
        _abhaengigVon = spalte;
    }

    public override string ToString()
    {
        return $"{Von} --> {Auf} ({_artDerBeziehung})";
    }

    public enum SpaltenBeziehungsTyp
    {
        Unbekannt,
        EinsZuEins,
        EinsZuN,
        NZuEins,
        NzuM
    }
}
