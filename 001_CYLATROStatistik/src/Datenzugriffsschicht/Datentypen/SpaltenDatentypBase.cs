/*
 * Maps each SpaltenDatenTyp value to a singleton subclass whose Name is the SQL type text.
 * ToString returns that text, so an instance formats directly as its SQL type name.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;

using Typen;

public abstract class SpaltenDatentypBase
{
    public abstract SpaltenDatenTyp Typ { get; }

    public abstract string Name { get; }

    /// <summary>
    /// Any value outside the eight listed cases throws. Waehrung resolves to WaehrungsTyp, whose
    /// Typ reports Decimal, so LadeByEnum(x).Typ does not always equal x.
    /// </summary>
    public static SpaltenDatentypBase LadeByEnum(SpaltenDatenTyp typ)
    {
        return typ switch
        {
            SpaltenDatenTyp.Boolean => BoolTyp.Instance,
            SpaltenDatenTyp.DateTime => DatumsTyp.Instance,
            SpaltenDatenTyp.Varchar => VarcharTyp.Instance,
            SpaltenDatenTyp.NVarchar => NVarCharTyp.Instance,
            SpaltenDatenTyp.Int => IntTyp.Instance,
            SpaltenDatenTyp.Tinyint => TinyIntTyp.Instance,
            SpaltenDatenTyp.Waehrung => WaehrungsTyp.Instance,
            SpaltenDatenTyp.Decimal => DecimalTyp.Instance,
            _ => throw new Exception($"Der Datentyp [{typ}] kann nicht zugeordnet werden.")
        };
    }

    public override string ToString() => Name;
}
