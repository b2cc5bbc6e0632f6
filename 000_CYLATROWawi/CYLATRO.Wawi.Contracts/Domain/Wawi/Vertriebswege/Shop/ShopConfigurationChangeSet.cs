using System.Collections.Generic;

namespace CYLATRO.Domain.Wawi.Vertriebswege.Shop
{
    /// <summary>
    /// What saving the shop configurations writes: the shops kept (new or changed) and the saved shops removed.
    /// </summary>
    public class ShopConfigurationChangeSet
    {
        public IReadOnlyList<ShopConfiguration> SavedItems { get; set; }

        public IReadOnlyList<ShopConfiguration> DeletedItems { get; set; }
    }
}
