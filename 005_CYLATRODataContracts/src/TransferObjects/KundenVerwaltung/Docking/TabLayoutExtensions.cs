using System.Linq;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.Docking
{
    /// <summary>
    /// Extensions fuer das Tablayout
    /// </summary>
    public static class TabLayoutExtensions
    {
        /// <summary>
        /// Vergleicht zwei <see cref="TabLayout"/>-Instanzen hinsichtlich der IDs der <see cref="TabLayoutItem"/>s
        /// </summary>
        /// <param name="layout1"></param>
        /// <param name="layout2"></param>
        /// <returns>True, falls die Anzahl an Items und deren IDs in den TabLayout-Objekten einander gleichen.</returns>
        /// <remarks>False, falls sich Anzahl oder mind. eine ID unterscheidet.</remarks>
        /// <remarks>ACHTUNG!: Bis auf IDs wird nichts verglichen. Status wie <see cref="TabLayoutItem.IsActive"/> und weitere Properties ergeben auch dann "True", wenn sie im Einzelnen nicht übereinstimmen.</remarks>
        public static bool AllTabItemIdsAreEqual(this TabLayout layout1, TabLayout layout2)
        {
            // A null layout on either side throws here, because neither argument is checked.
            if (layout1.Items.Count != layout2.Items.Count)
            {
                return false;
            }

            // Both id lists are sorted first, so tab order is ignored: ["b","a"] equals ["a","b"].
            // Duplicates count, so ["a","a"] does not equal ["a","b"].
            return layout1.Items.Select(l => l.ContentId).OrderBy(id => id)
                          .SequenceEqual(layout2.Items.Select(l => l.ContentId).OrderBy(id => id));
        }
    }
}
