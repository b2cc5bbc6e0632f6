namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Der Rechnungspositions-Schlüssel
    /// </summary>
    [DataContract(Name = "RechnungPositionKey")]
    [DebuggerDisplay("kRechnungPosition: {kRechnungPosition}")]
    public class RechnungPositionKey : SimpleIdentityKeyBase<RechnungPositionKey>, IPositionKey
    {
        /// <summary>Initializes a new instance of the <see cref="RechnungPositionKey"/> class.</summary>
        public RechnungPositionKey()
            : base(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RechnungPositionKey"/> class.
        /// </summary>
        /// <param name="kRechnungPosition">Der KRechnungPosition des Keys.</param>
        public RechnungPositionKey(int kRechnungPosition)
            : base(kRechnungPosition)
        {
        }

        /// <summary>Gets the KRechnungPosition.</summary>
        /// <value>The KRechnungPosition.</value>
        [DataMember(Name = "kRechnungPosition")]
        [Key]
        public int kRechnungPosition { get => this.Identifier; private set => this.Identifier = value; }

        /// <summary>Gets the key.</summary>
        /// <typeparam name="T">Type of the key</typeparam>
        /// <returns>Key.</returns>
        public T GetKey<T>()
            where T : struct
        {
            // Boxing and then unboxing only succeeds when T is exactly int; any other struct, even
            // long, throws InvalidCastException.
            return (T)(object)this.kRechnungPosition;
        }
    }
}
