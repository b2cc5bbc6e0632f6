namespace CYLATRO.Data.Contracts.Keys
{
    using System;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using CYLATRO.Data.Contracts.TransferObjects.Distribution;

    /// <summary>
    /// Der Schlüssel eines Verkaufskanal-Kontos: die Id des Kontos in seinem Kanal und der Kanal
    /// (<see cref="TransferObjects.Distribution.DistributionType"/> als Zahl).
    /// </summary>
    [DataContract(Name = "DistributionAccountKey")]
    [Serializable]
    [DebuggerDisplay("Key = {Key}, DistributionType = {DistributionType}")]
    public sealed class DistributionAccountKey : IEquatable<DistributionAccountKey>
    {
        /// <summary>Initializes a new instance of the <see cref="DistributionAccountKey"/> class.</summary>
        /// <param name="key">The id of the account within its channel.</param>
        /// <param name="distributionType">The channel of the account.</param>
        public DistributionAccountKey(int key, DistributionType distributionType)
        {
            this.Key = key;
            this.DistributionType = (int)distributionType;
        }

        /// <summary>Gets the id of the account within its channel.</summary>
        [DataMember]
        public int Key { get; private set; }

        /// <summary>Gets the channel of the account.</summary>
        [DataMember]
        public int DistributionType { get; private set; }

        /// <summary>An account that is not saved yet has no id.</summary>
        public bool IsNew()
        {
            return this.Key <= 0;
        }

        /// <inheritdoc />
        public bool Equals(DistributionAccountKey other)
        {
            return other is not null && this.Key == other.Key && this.DistributionType == other.DistributionType;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj) || obj is DistributionAccountKey other && this.Equals(other);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return (this.Key * 397) ^ this.DistributionType;
        }

        public static bool operator ==(DistributionAccountKey left, DistributionAccountKey right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(DistributionAccountKey left, DistributionAccountKey right)
        {
            return !Equals(left, right);
        }
    }
}
