/*
 * Creates one instance per concrete T on first access and returns that same instance afterwards.
 */
namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;

    internal abstract class StatistikSingleton<T> where T : class, new()
    {
        private static T? _instance;

        public static T Instance => _instance ??= new T();
    }
