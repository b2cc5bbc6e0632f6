/*
 * Base class for the table descriptions. The self-referencing constraint lets Instance return the
 * concrete subclass type, created on first use with new T(). HoleSpalten collects its public
 * TabellenSpalteInfo properties by reflection.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

using System.Reflection;
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

internal abstract class StatistikTabelle<T> : IStatistikTabelle
    where T : StatistikTabelle<T>, new()
{
    /// <summary>
    /// A static field is separate for each closed generic type, so every subclass T keeps its own
    /// single instance.
    /// </summary>
    private static T _instance;

    public abstract string TabellenName { get; }

    public virtual string AliaseName => null;

    public virtual IList<ITabellenSpaltenFilter> Filter => new List<ITabellenSpaltenFilter>();

    internal static T Instance
    {
        get => _instance ??= new T();
    }

    /// <summary>
    /// Reads every property during the call, so each call returns newly built TabellenSpalteInfo
    /// objects. Properties of other types, such as join models, are skipped.
    /// </summary>
    public IReadOnlyList<TabellenSpalteInfo> HoleSpalten()
    {
        return GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
            .Where(prop => prop.PropertyType == typeof(TabellenSpalteInfo))
            .Select(x => (TabellenSpalteInfo)x.GetValue(this)).ToList();
    }
}
