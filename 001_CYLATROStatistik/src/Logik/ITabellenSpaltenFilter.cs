/*
 * A column filter that supplies its condition as text.
 */
namespace CYLATRO.Statistik.Logik
{
    public interface ITabellenSpaltenFilter
    {
        string GetBedingung();
    }
}
