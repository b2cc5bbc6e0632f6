/*
 * Keeps one loaded ResourceDictionary per Uri in a static cache for the whole process. Every
 * SharedResourceDictionary that sets the same Source merges that same instance, so the source is
 * loaded once.
 */
using System.Windows;

namespace CYLATRO.WPF
{
    /// <summary>
    /// A resource dictionary that loads each source only once and shares it between all its users.
    /// </summary>
    public class SharedResourceDictionary : ResourceDictionary
    {
        /// <summary>
        /// Guarded by locking on itself; entries are never removed, so a loaded dictionary lives as
        /// long as the process.
        /// </summary>
        private static readonly Dictionary<Uri, ResourceDictionary> SharedDictionaries = new();

        private Uri _sourceUri;

        public SharedResourceDictionary()
        {
        }

        public SharedResourceDictionary(Uri source)
        {
            Source = source;
        }

        /// <summary>
        /// Hides the base Source, so the base dictionary never loads the Uri itself and gets its
        /// content only through the merge. Setting Source twice merges both dictionaries. A null
        /// Uri throws in TryGetValue.
        /// </summary>
        public new Uri Source
        {
            get => _sourceUri;
            set
            {
                _sourceUri = value;
                lock (SharedDictionaries)
                {
                    if (!SharedDictionaries.TryGetValue(value, out var dictionary))
                    {
                        dictionary = new ResourceDictionary { Source = value };
                        SharedDictionaries.Add(value, dictionary);
                    }

                    // Merged by reference, not copied, so every user shares the one cached
                    // instance.
                    MergedDictionaries.Add(dictionary);
                }
            }
        }
    }
}
