/*
 * Lazily created singleton that maps SpaltenDatenTyp.Int to the SQL type name INT for LadeByEnum.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.Datentypen.Typen;

internal class IntTyp : SpaltenDatentypBase
{
    private static IntTyp _instance;

    private IntTyp()
    {
    }

    public static IntTyp Instance => _instance ??= new IntTyp();

    public override SpaltenDatenTyp Typ => SpaltenDatenTyp.Int;

    public override string Name => "INT";
}
