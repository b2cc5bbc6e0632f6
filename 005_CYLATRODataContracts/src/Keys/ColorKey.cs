namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Color.
    /// </summary>
    [DataContract(Name = "ColorKey")]
    [System.Serializable]
    [DebuggerDisplay("kColor: {kColor}")]
    public class ColorKey : SimpleIdentityKeyBase<ColorKey>
    {
        /// <summary>Initializes a new instance of the <see cref="ColorKey"/> class.</summary>
        public ColorKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="ColorKey"/> class.</summary>
        /// <param name="kColor">The kColor.</param>
        public ColorKey(int kColor)
            : base(kColor)
        {
        }

        /// <summary>Gets the kColor.</summary>
        [DataMember(Name = "kColor")]
        [Key]
        public int kColor
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
