/*
 * Singleton for SpaltenDatenTyp.Tinyint (SQL TINYINT), held in a Lazy<T>, which in its default
 * mode builds only one instance even under concurrent first access.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.Datentypen.Typen;

internal class TinyIntTyp : SpaltenDatentypBase
{
    private TinyIntTyp()
    {
    }

    public static TinyIntTyp Instance => _instance.Value;

    public override SpaltenDatenTyp Typ => SpaltenDatenTyp.Tinyint;

    public override string Name => "TINYINT";

    private static readonly Lazy<TinyIntTyp> _instance = new(() => new TinyIntTyp());
}
