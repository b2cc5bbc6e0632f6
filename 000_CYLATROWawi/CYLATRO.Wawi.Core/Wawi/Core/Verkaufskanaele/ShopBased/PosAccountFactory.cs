/*
 * Creates and saves POS branch accounts with their registers and shipping methods on the shared
 * account factory base. The Add and Remove methods change only the in-memory lists, mark relations
 * as changed and notify the list property; nothing reaches the database until SaveRelations.
 * Loading replaces both lists and subscribes to each register's changes, so toggling its lock flag
 * also marks the account as changed.
 */
using System.Data;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>
    /// The POS branches (dbo.tShop) with their registers (dbo.tShopSubshop) and shipping methods
    /// (dbo.tShopVersandart); registers and shipping methods are written when the account is saved.
    /// </summary>
    public sealed class PosAccountFactory : VerkaufskanalAccountFactoryBase<IPosAccount, PosAccount>, IPosAccountFactory
    {
        public PosAccountFactory()
            : base(DistributionType.CylatroPos, PosAccount.PosTable)
        {
        }

        protected override PosAccount CreateAccount() => new();

        public void AddVersandart(IPosAccount account, VersandartKey versandartKey)
        {
            var pos = (PosAccount)account;
            pos.VersandartenList.Add(new PosAccountVersandart(versandartKey));
            pos.AreRelationsChanged = true;
            pos.UpdateProperty(nameof(IPosAccount.Versandarten));
        }

        public void RemoveVersandart(IPosAccount account, IPosAccountVersandart versandart)
        {
            var pos = (PosAccount)account;
            // Removes every entry with the same key, so duplicates go too.
            pos.VersandartenList.RemoveAll(candidate => candidate.VersandartKey.Equals(versandart.VersandartKey));
            pos.AreRelationsChanged = true;
            pos.UpdateProperty(nameof(IPosAccount.Versandarten));
        }

        public IPosAccountKasse AddKasse(IPosAccount account, string identifier, string authToken)
        {
            var pos = (PosAccount)account;
            // A null SubshopKey marks the register as new; SaveRelations inserts it and stores the
            // generated key.
            var kasse = Track(pos, new PosAccountKasse(null, identifier, authToken, false));
            pos.KassenList.Add(kasse);
            pos.AreRelationsChanged = true;
            pos.UpdateProperty(nameof(IPosAccount.Kassen));
            return kasse;
        }

        public bool RemoveKasse(IPosAccount account, IPosAccountKasse kasse)
        {
            var pos = (PosAccount)account;
            var removed = (PosAccountKasse)kasse;
            // False when the register is not in the list, with nothing marked as changed.
            if (!pos.KassenList.Remove(removed))
            {
                return false;
            }
            // Only registers that exist in the database are queued for deletion; a new one is just
            // dropped.
            if (removed.SubshopKey != null)
            {
                pos.RemovedKassen.Add(removed);
            }
            pos.AreRelationsChanged = true;
            pos.UpdateProperty(nameof(IPosAccount.Kassen));
            return true;
        }

        protected override void LoadRelations(PosAccount account)
        {
            var kShop = new cylatroDBParameter("@kShop", account.Id);
            account.KassenList.Clear();
            // Discards queued deletions, so registers removed before a reload stay in the
            // database.
            account.RemovedKassen.Clear();
            account.KassenList.AddRange(Sql.Rows("SELECT kShopSubshop, cName, cAuthToken, nGesperrt FROM dbo.tShopSubshop WHERE kShop = @kShop", kShop).Rows.Cast<DataRow>()
                .Select(row => Track(account, new PosAccountKasse(new ShopSubshopKey(row.Field<int>("kShopSubshop")), row.Field<string>("cName"), row.Field<string>("cAuthToken"), row.Field<bool>("nGesperrt")))));
            account.VersandartenList.Clear();
            account.VersandartenList.AddRange(Sql.Rows("SELECT kVersandart FROM dbo.tShopVersandart WHERE kShop = @kShop", kShop).Rows.Cast<DataRow>()
                .Select(row => new PosAccountVersandart(new VersandartKey(row.Field<int>("kVersandart")))));
        }

        protected override void SaveRelations(PosAccount account)
        {
            // Skips when relations were neither loaded nor changed; otherwise the empty shipping
            // list would delete every saved shipping method below.
            if (account.AreRelationsLoaded != true && !account.AreRelationsChanged)
            {
                return;
            }
            // Queued deletions go first and the queue is cleared afterwards, so a later save does
            // not delete them again.
            foreach (var kasse in account.RemovedKassen)
            {
                Sql.Execute("DELETE FROM dbo.tShopSubshop WHERE kShopSubshop = @kShopSubshop", new cylatroDBParameter("@kShopSubshop", kasse.SubshopKey.kShopSubshop));
            }
            account.RemovedKassen.Clear();
            foreach (var kasse in account.KassenList)
            {
                if (kasse.SubshopKey == null)
                {
                    // SCOPE_IDENTITY returns the new kShopSubshop in the same batch; storing it
                    // turns the register into an existing one, so the next save updates instead of
                    // inserting again.
                    kasse.SubshopKey = new ShopSubshopKey(Sql.Scalar<int>(
                        "INSERT INTO dbo.tShopSubshop (kShop, cName, cAuthToken, nGesperrt) VALUES (@kShop, @cName, @cAuthToken, @nGesperrt); SELECT CAST(SCOPE_IDENTITY() AS int)",
                        new cylatroDBParameter("@kShop", account.Id), new cylatroDBParameter("@cName", kasse.Description),
                        new cylatroDBParameter("@cAuthToken", kasse.AuthToken), new cylatroDBParameter("@nGesperrt", kasse.IstGesperrt)));
                }
                else if (kasse.IsChanged)
                {
                    // Only nGesperrt is updated, as Description and AuthToken cannot change after
                    // construction.
                    Sql.Execute("UPDATE dbo.tShopSubshop SET nGesperrt = @nGesperrt WHERE kShopSubshop = @kShopSubshop",
                        new cylatroDBParameter("@nGesperrt", kasse.IstGesperrt), new cylatroDBParameter("@kShopSubshop", kasse.SubshopKey.kShopSubshop));
                }
                // Reset for every register, including new ones, so a later save writes only
                // changes made after this one.
                kasse.IsChanged = false;
            }
            // Shipping methods are replaced as a whole: e.g. saved {A, C} and list {A, B} delete
            // both rows and insert A and B.
            Sql.Execute("DELETE FROM dbo.tShopVersandart WHERE kShop = @kShop", new cylatroDBParameter("@kShop", account.Id));
            foreach (var versandart in account.VersandartenList)
            {
                Sql.Execute("INSERT INTO dbo.tShopVersandart (kShop, kVersandart) VALUES (@kShop, @kVersandart)",
                    new cylatroDBParameter("@kShop", account.Id), new cylatroDBParameter("@kVersandart", versandart.VersandartKey.kVersandart));
            }
        }

        private static PosAccountKasse Track(PosAccount account, PosAccountKasse kasse)
        {
            // The handler keeps the account reachable from the register; any property change,
            // which in PosAccountKasse only IstGesperrt raises, sets AreRelationsChanged.
            kasse.PropertyChanged += (_, _) => account.AreRelationsChanged = true;
            return kasse;
        }
    }
}
