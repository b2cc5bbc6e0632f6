/*
 * Lazily created singleton for SpaltenDatenTyp.Decimal, with SQL type DECIMAL (28, 14): 28 digits
 * in total, 14 after the point.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.Datentypen.Typen;

internal class DecimalTyp : SpaltenDatentypBase
{
    private static DecimalTyp _instance;

    private DecimalTyp()
    {
    }

    public static DecimalTyp Instance => _instance ??= new DecimalTyp();

    public override SpaltenDatenTyp Typ => SpaltenDatenTyp.Decimal;

    public override string Name => "DECIMAL (28, 14)";
}
