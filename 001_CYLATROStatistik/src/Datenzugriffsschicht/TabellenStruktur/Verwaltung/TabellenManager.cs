/*
 * Finds the table description classes of this assembly by reflection, creates one instance of
 * each, and gathers all their columns into a single flat list.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

    /// <summary>
    /// Lädt alle Tabellenstruktur-Klassen, welche in dieser Assembly definiert sind, dynamisch über Reflection.
    /// </summary>
    internal static class TabellenManager
    {
        /// <summary>
        /// Keeps only concrete classes that implement IStatistikTabelle and have a public
        /// parameterless constructor. Every call scans the assembly again and returns new
        /// instances.
        /// </summary>
        public static List<IStatistikTabelle> HoleDefinierteTabellen()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();

            return assembly.GetTypes()
                           .Where(t => t.GetInterfaces().Contains(typeof(IStatistikTabelle)) && t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                           .Select(t => Activator.CreateInstance(t) as IStatistikTabelle)
                           .ToList();
        }

        /// <summary>
        /// Columns are appended table by table in the order in which GetTypes returns the types;
        /// duplicate columns across tables are not removed.
        /// </summary>
        public static List<TabellenSpalteInfo> HoleDefinierteTabellenspalten()
        {
            List<IStatistikTabelle> definierteTabellen = TabellenManager.HoleDefinierteTabellen();
            List<TabellenSpalteInfo> definierteSpalten = new List<TabellenSpalteInfo>();

            foreach (IStatistikTabelle definierteTabelle in definierteTabellen)
            {
                definierteSpalten.AddRange(definierteTabelle.HoleSpalten());
            }

            return definierteSpalten;
        }
    }
}
