/*
 * Immutable pair of a formula name and the Auswertungsspalteninfo describing the result column
 * that holds that formula's values.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.Auswertungsinfos;

public class Wertespalte
{
    public Wertespalte(string formelname, Auswertungsspalteninfo auswertungsspalteninfo)
    {
        Formelname = formelname;
        Auswertungsspalteninfo = auswertungsspalteninfo;
    }

    public string Formelname { get; }

    public Auswertungsspalteninfo Auswertungsspalteninfo { get; }
}
