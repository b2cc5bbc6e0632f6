using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Represents the unique identifier of a <see cref="Shipping" /> object.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
    [Serializable]
    [DataContract(Name = "ShippingRuleKey")]
    [DebuggerDisplay("kShippingRule: {kShippingRule}")]
    public class ShippingRuleKey
        : SimpleIdentityKeyBase<ShippingRuleKey>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ShippingRuleKey"/> class.
        /// </summary>
        public ShippingRuleKey()
            : base(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShippingRuleKey"/> class.
        /// </summary>
        /// <param name="kShippingRule">The k shipping rule.</param>
        public ShippingRuleKey(int kShippingRule)
            : base(kShippingRule)
        {
        }

        /// <summary>
        /// Gets the kShippingRule value for this instance
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
        [Key]
        [DataMember(Name = "kShippingRule")]
        public int kShippingRule { get { return Identifier; } private set { Identifier = value; } }
    }
}
