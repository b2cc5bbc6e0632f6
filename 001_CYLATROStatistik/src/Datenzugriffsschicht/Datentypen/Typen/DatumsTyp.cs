/*
 * Lazily created singleton that maps SpaltenDatenTyp.DateTime to the SQL type name DATETIME for
 * LadeByEnum.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.Datentypen.Typen;

internal class DatumsTyp : SpaltenDatentypBase
{
    private static DatumsTyp _instance;

    private DatumsTyp()
    {
    }

    public static DatumsTyp Instance => _instance ??= new DatumsTyp();

    public override SpaltenDatenTyp Typ => SpaltenDatenTyp.DateTime;

    public override string Name => "DATETIME";
}
