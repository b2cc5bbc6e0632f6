/*
 * Lazily created singleton for SpaltenDatenTyp.Boolean, whose SQL name is INT, the same text
 * IntTyp returns.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.Datentypen.Typen;

internal class BoolTyp : SpaltenDatentypBase
{
    private static BoolTyp _instance;

    private BoolTyp()
    {
    }

    public static BoolTyp Instance => _instance ??= new BoolTyp();

    public override SpaltenDatenTyp Typ => SpaltenDatenTyp.Boolean;

    public override string Name => "INT";
}
