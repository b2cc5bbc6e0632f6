using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.Docking
{
    /// <summary>
    /// Docking-Tab-Layout
    /// </summary>
    public class TabLayout
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public TabLayout()
        {
            // Starts as an empty list rather than null, so Items.Count works on a default layout.
            Items = new List<TabLayoutItem>();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="items"></param>
        public TabLayout(IEnumerable<TabLayoutItem> items)
        {
            // ToList copies the sequence, so later changes to the source do not reach Items. A
            // null items argument throws ArgumentNullException.
            Items = items.ToList();
        }

        /// <summary>
        /// Tab-Layout-Items
        /// </summary>
        public IReadOnlyList<TabLayoutItem> Items { get; private set; }
    }
}
