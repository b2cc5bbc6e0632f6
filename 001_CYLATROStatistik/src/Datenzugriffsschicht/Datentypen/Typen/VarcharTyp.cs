/*
 * Lazily created singleton that maps SpaltenDatenTyp.Varchar to the unbounded non-Unicode SQL type
 * VARCHAR(MAX) for LadeByEnum.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.Datentypen.Typen;

internal class VarcharTyp : SpaltenDatentypBase
{
    private static VarcharTyp _instance;

    private VarcharTyp()
    {
    }

    public static VarcharTyp Instance => _instance ??= new VarcharTyp();

    public override SpaltenDatenTyp Typ => SpaltenDatenTyp.Varchar;

    public override string Name => "VARCHAR(MAX)";
}
