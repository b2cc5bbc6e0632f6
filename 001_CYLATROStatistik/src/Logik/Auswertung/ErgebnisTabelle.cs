/*
 * Wraps one result row of a report query and reads grouping values from it by column name, typed
 * by the grouping column's declared data type. Gruppierungsspalte pairs a display name with the id
 * column and the name column used for those lookups.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Auswertungsinfos;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using cylatroDatabase;

namespace CYLATRO.Statistik.Logik.Auswertung;

internal class ErgebnisEintrag : cylatroObject
{
    public T GetValue<T>(string name)
    {
        // The cast throws if the returned object is not a T, for example a null value read as int.
        return (T) GetValue(name, typeof(T));
    }

    public object LadeId(Gruppierungsspalte ziel)
    {
        var spaltenDatenTyp = ziel.IdSpalteninfo.Datentyp;
        var name = ziel.IdSpalteninfo.Spaltenname;

        if (spaltenDatenTyp == SpaltenDatenTyp.DateTime) return GetValue<DateTime>(name);
        if (spaltenDatenTyp == SpaltenDatenTyp.Varchar || spaltenDatenTyp == SpaltenDatenTyp.NVarchar)
            return GetValue<string>(name);
        if (spaltenDatenTyp == SpaltenDatenTyp.Int) return GetValue<int>(name);
        if (spaltenDatenTyp == SpaltenDatenTyp.Decimal) return GetValue<decimal>(name);
        // Any other column type falls back to reading the column named by the display name as a
        // string, not the id column.
        return GetValue<string>(ziel.Anzeigename);
    }

    public string LadeName(Gruppierungsspalte ziel)
    {
        return GetValue<string>(ziel.NamenSpalteninfo.Spaltenname);
    }
}

public class Gruppierungsspalte(
    string anzeigename,
    Auswertungsspalteninfo idSpalteninfo,
    Auswertungsspalteninfo namenSpalteninfo)
{
    public string Anzeigename { get; } = anzeigename;
    public Auswertungsspalteninfo IdSpalteninfo { get; } = idSpalteninfo;
    public Auswertungsspalteninfo NamenSpalteninfo { get; } = namenSpalteninfo;
}
