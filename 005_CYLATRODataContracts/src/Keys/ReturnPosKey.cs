namespace CYLATRO.Data.Contracts.Keys
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Schlüssel für die Retourenposition.
    /// </summary>
    [DataContract]
    public class ReturnPosKey : IdentityKeyBase<ReturnPosKey>
    {
        /// <summary>
        /// Gets the new.
        /// </summary>
        /// <value>
        /// new ReturnPosKey().
        /// </value>
        public static ReturnPosKey New = new ReturnPosKey(string.Empty);

        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnPosKey"/> class.
        /// </summary>
        private ReturnPosKey()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnPosKey"/> class.
        /// </summary>
        /// <param name="returnPosId">The return pos identifier.</param>
        private ReturnPosKey(string returnPosId)
        {
            // Used by New with string.Empty, which makes IsNew true because the identifier is
            // blank.
            this.RetourePosId = returnPosId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnPosKey"/> class.
        /// </summary>
        /// <param name="kRmRetourePos">The k rm retoure pos.</param>
        private ReturnPosKey(int kRmRetourePos)
        {
            this.kRmRetourePos = kRmRetourePos;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnPosKey"/> class.
        /// </summary>
        /// <param name="kRmRetourePos">The k rm retoure pos.</param>
        /// <param name="returnPosId">The return pos identifier.</param>
        private ReturnPosKey(int kRmRetourePos, string returnPosId)
        {
            this.kRmRetourePos = kRmRetourePos;
            this.RetourePosId = returnPosId;
        }

        /// <summary>
        /// Creates the specified k rm retoure pos.
        /// </summary>
        /// <param name="kRMRetourePos">The k rm retoure pos.</param>
        /// <param name="returnPosId">The return pos identifier.</param>
        /// <returns>ReturnPosKey.</returns>
        public static ReturnPosKey Create(int kRMRetourePos, string returnPosId)
        {
            return new ReturnPosKey(kRMRetourePos, returnPosId);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return obj.GetType() == this.GetType() && this.Equals((ReturnPosKey)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash uses only RetourePosId, compared case-insensitively to match Equals. Keys
            // that differ only in kRmRetourePos therefore share a hash but are unequal, which is
            // consistent. A null identifier hashes the same as an empty one.
            return StringComparer.OrdinalIgnoreCase.GetHashCode(this.RetourePosId ?? string.Empty);
        }

        /// <inheritdoc />
        public override bool IsNew()
        {
            // A null, empty or whitespace-only RetourePosId counts as new, whatever kRmRetourePos
            // holds.
            return string.IsNullOrWhiteSpace(this.RetourePosId);
        }

        /// <inheritdoc />
        public override bool Equals(ReturnPosKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Both parts must match: the identifier ignoring case ("ab" equals "AB"), and the
            // number exactly. IsNew is checked first, so RetourePosId on this instance is never
            // null when Equals is called on it.
            return !this.IsNew() && this.RetourePosId.Equals(other.RetourePosId, StringComparison.OrdinalIgnoreCase) && this.kRmRetourePos == other.kRmRetourePos;
        }

        /// <summary>
        /// The Id of the return position
        /// </summary>
        /// <value>
        /// The return position identifier.
        /// </value>
        [Key]
        [DataMember(Name = "RetourePosId")]
        public string RetourePosId { get; private set; }

        /// <summary>
        /// Gets the KRmRetourePos.
        /// </summary>
        /// <value>
        /// The KRmRetourePos.
        /// </value>
        [Key]
        [DataMember(Name = "kRmRetourePos")]
        public int kRmRetourePos { get; private set; }
    }
}
