/*
 * Lazily created singleton that maps SpaltenDatenTyp.NVarchar to the unbounded Unicode SQL type
 * NVARCHAR(MAX) for LadeByEnum.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.Datentypen.Typen;

internal class NVarCharTyp : SpaltenDatentypBase
{
    private static NVarCharTyp _instance;

    private NVarCharTyp()
    {
    }

    public static NVarCharTyp Instance => _instance ??= new NVarCharTyp();

    public override SpaltenDatenTyp Typ => SpaltenDatenTyp.NVarchar;

    public override string Name => "NVARCHAR(MAX)";
}
