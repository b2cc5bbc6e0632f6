/*
 * Singleton returned for Waehrung; its Typ reports Decimal and its SQL name is plain DECIMAL,
 * unlike DecimalTyp's DECIMAL (28, 14).
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.Datentypen.Typen;

internal class WaehrungsTyp : SpaltenDatentypBase
{
    private static WaehrungsTyp _instance;

    private WaehrungsTyp()
    {
    }

    public static WaehrungsTyp Instance => _instance ??= new WaehrungsTyp();

    public override SpaltenDatenTyp Typ => SpaltenDatenTyp.Decimal;

    public override string Name => "DECIMAL";
}
