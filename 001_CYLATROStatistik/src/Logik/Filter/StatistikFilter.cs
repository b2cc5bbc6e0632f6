/*
 * Gives each derived filter type one shared instance, created on the first access to Instance.
 */
namespace CYLATRO.Statistik.Logik.Filter;

public abstract class StatistikFilter<T> where T : StatistikFilter<T>, new()
{
    private static T _instance;

    protected StatistikFilter()
    {
    }

    public static T Instance => _instance ?? (_instance = new T());
}
