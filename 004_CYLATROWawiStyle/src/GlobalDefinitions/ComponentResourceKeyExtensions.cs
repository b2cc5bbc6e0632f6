using System.Collections.Concurrent;
using System.Windows;

namespace CYLATRO.Wawi.Style.GlobalDefinitions
{
    /// <summary>
    /// Makes the style library's resource keys: one ComponentResourceKey per name, created on first use and then shared.
    /// The theme dictionaries define their resources under the same keys.
    /// </summary>
    public static class ComponentResourceKeyExtensions
    {
        private static readonly ConcurrentDictionary<string, ComponentResourceKey> Keys = new();

        public static ComponentResourceKey GetOrCreateResource(this string resourceId)
            => Keys.GetOrAdd(resourceId, id => new ComponentResourceKey(typeof(ComponentResourceKeyExtensions), id));
    }
}
