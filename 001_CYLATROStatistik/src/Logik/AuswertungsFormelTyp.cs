/*
 * Ways a formula aggregates, with explicit values 0 to 3.
 */
namespace CYLATRO.Statistik.Logik
{
    public enum AuswertungsFormelTyp
    {
        Summe = 0,
        Anzahl = 1,
        Menge = 2,
        OwnBaseSelect = 3
    }
}
