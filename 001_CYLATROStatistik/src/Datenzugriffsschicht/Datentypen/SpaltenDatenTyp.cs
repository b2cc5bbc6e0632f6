/*
 * Column data types with explicit values 0 to 7, which stay fixed if members are reordered.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.Datentypen
{
    public enum SpaltenDatenTyp
    {
        Varchar = 0,
        NVarchar = 1,
        Int = 2,
        DateTime = 3,
        Waehrung = 4,
        Decimal = 5,
        Boolean = 6,
        Tinyint = 7
    }
}
