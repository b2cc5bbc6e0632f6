namespace CYLATRO.Data.Contracts.Keys
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Lhm.
    /// </summary>
    [Serializable]
    [DataContract(Name = "LhmKey")]
    public class LhmKey : SimpleIdentityKeyBase<LhmKey>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LhmKey" /> class.
        /// </summary>
        public LhmKey()
            : this(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LhmKey" /> class.
        /// </summary>
        /// <param name="kLhmKey">The k Lhm Key.</param>
        public LhmKey(int kLhmKey)
            : base(kLhmKey)
        {
        }

        /// <summary>
        /// Key for the kLhm attribute.
        /// </summary>
        [Key]
        [DataMember(Name = "kLhm")]
        public int kLhm
        {
            // The value lives in the base class; serializers that fill data members set it through
            // this property.
            get { return this.Identifier; }
            private set => this.Identifier = value;
        }
    }
}
