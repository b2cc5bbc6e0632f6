using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.BenutzerEinstellungen;
using CYLATRO.Identity.Abstractions;
using CYLATRO.Keys;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.Benutzer
{
    /// <summary>
    /// Provides access to layout and configuration data for user interfaces, including list view layouts,
    /// user-specific settings, and named layout resources.
    /// </summary>
    public interface ILayoutDataGateway
    {
        /// <summary>
        /// Returns the list view layout stored for one user and one layout key.
        /// </summary>
        ListViewLayoutDto GetBenutzerListViewLayout(BenutzerKey benutzerKey, ListViewLayoutKey listViewLayoutKey);

        /// <summary>
        /// Returns the list view layout that is not tied to a user.
        /// </summary>
        ListViewLayoutDto GetGlobalListViewLayout(ListViewLayoutKey listViewLayoutKey);

        /// <summary>
        /// The caller supplies defaultValue as the value to use when the user has no layout stored
        /// under layoutKey.
        /// </summary>
        T GetUserLayout<T>(NamedLayoutKey layoutKey, BenutzerKey currentUserKey, T defaultValue);

        T GetUserLayoutByKey<T>(string key, BenutzerKey currentUserKey);

        /// <summary>
        /// T needs a public parameterless constructor, so only types that can be created that way
        /// can be saved as layout objects.
        /// </summary>
        void SaveLayout<T>(T layoutObject, NamedLayoutKey layoutKey, BenutzerKey currentUserKey)
                where T : new();

        /// <summary>
        /// Overload that stores an already serialised string instead of an object.
        /// </summary>
        void SaveLayout(string value, NamedLayoutKey layoutKey, BenutzerKey userKey);

        /// <summary>
        /// Überträgt das Layout in die Datenbank
        /// </summary>
        bool InsertOrUpdateLayoutData(BenutzerKey benutzerKey, List<ListViewLayoutDto> layouts);

        NamedLayoutDto GetNamedBenutzerLayout(BenutzerKey benutzerKey, NamedLayoutKey namedLayoutKey);

        /// <summary>
        /// Takes a second user key as fallback, so the result is a list rather than a single
        /// layout.
        /// </summary>
        IList<NamedLayoutDto> GetNamedBenutzerLayoutAndFallback(
            BenutzerKey benutzerKey,
            BenutzerKey fallbackBenutzerKey,
            NamedLayoutKey namedLayoutKey);

        /// <summary>
        /// Invalidates the internal cache, forcing fresh data to be loaded on the next gateway operation.
        /// </summary>
        void InvalidateCache();
    }
}
