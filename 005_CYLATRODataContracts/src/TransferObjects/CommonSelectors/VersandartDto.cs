/*
 * Data contract for a Versandart record with a key, an optional MainKey, flags and decimal
 * amounts, and DeepClone copies it field by field.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    [DataContract]
    public class VersandartDto : IDeepCloneable<VersandartDto>
    {
        [DataMember]
        public VersandartKey Key { get; set; } = null!;

        [DataMember]
        public string Bezeichnung { get; set; } = "";

        [DataMember]
        public bool IstEigeneVersandart { get; set; }

        [DataMember]
        public bool IstAmazonPrime { get; set; }

        /// <summary>
        /// Nullable, unlike Key, so a record may have no MainKey.
        /// </summary>
        [DataMember]
        public VersandartKey? MainKey { get; set; }

        [DataMember]
        public decimal Preis { get; set; }

        [DataMember]
        public decimal EkPreis { get; set; }

        [DataMember]
        public bool IstAktiv { get; set; }

        [DataMember]
        public decimal Zusatzgewicht { get; set; }

        [DataMember]
        public decimal VersandkostenFrei { get; set; }

        /// <summary>
        /// MemberwiseClone copies every field at once, so properties added later are cloned with no
        /// change here. Key and MainKey in the clone refer to the same key objects as in the
        /// source.
        /// </summary>
        public VersandartDto DeepClone()
        {
            return (VersandartDto)this.MemberwiseClone();
        }
    }
}
