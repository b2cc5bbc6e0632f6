using System;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Key of an account of a sales channel: the account's own key together with the channel type,
    /// so accounts of different channels never match even when their own keys do.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DistributionAccountKey")]
    public sealed class DistributionAccountKey : IdentityKeyBase<DistributionAccountKey>
    {
        public DistributionAccountKey(IIdentityKey accountKey, DistributionType distributionType)
        {
            AccountKey = accountKey;
            DistributionType = (int)distributionType;
        }

        /// <summary>
        /// A vouchers account's own key is its account key in the vouchers channel.
        /// </summary>
        public DistributionAccountKey(IIdentityKey vouchersKey)
            : this(vouchersKey, TransferObjects.Distribution.DistributionType.Vouchers)
        {
        }

        [DataMember]
        public IIdentityKey AccountKey { get; private set; }

        [DataMember]
        public int DistributionType { get; private set; }

        public override bool IsNew()
        {
            return AccountKey == null || AccountKey.IsNew();
        }

        public override bool Equals(DistributionAccountKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return DistributionType == other.DistributionType && Equals(AccountKey, other.AccountKey);
        }

        public override int GetHashCode()
        {
            return ((AccountKey?.GetHashCode() ?? 0) * 397) ^ DistributionType;
        }
    }
}
