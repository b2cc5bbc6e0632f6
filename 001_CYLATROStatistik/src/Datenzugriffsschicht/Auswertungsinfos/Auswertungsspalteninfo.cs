/*
 * Immutable pair of a result column's name and its SpaltenDatenTyp, both fixed at construction and
 * used by Wertespalte.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.Auswertungsinfos;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;

public class Auswertungsspalteninfo
{
    public Auswertungsspalteninfo(SpaltenDatenTyp datentyp, string spaltenname)
    {
        Datentyp = datentyp;
        Spaltenname = spaltenname;
    }

    public SpaltenDatenTyp Datentyp { get; }

    public string Spaltenname { get; }
}
