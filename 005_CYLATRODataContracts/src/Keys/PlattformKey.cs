namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// Der Plattform-Schlüssel. Es wird weniger für Plattformen direkt verwendet als für/von Instanzen, die Plattformen darstellen
    /// </summary>
    [DataContract(Name = "PlattformKey")]
    [System.Serializable]
    [DebuggerDisplay("kPlattform = {kPlattform}")]
    public class PlattformKey : IdentityKeyBase<PlattformKey>
    {
        /// <summary>
        /// Schlüsselbereich für Amazon-Plattformen
        /// </summary>
        private static int[] _amazonKeyRange;

        /// <summary>
        /// Schlüsselbereich für Ebay-Plattformen
        /// </summary>
        private static int[] _ebayKeyRange;

        /// <summary>Initializes a new instance of the <see cref="PlattformKey"/> class.</summary>
        public PlattformKey()
            : this(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PlattformKey"/> class.</summary>
        /// <param name="kPlattform">The k plattform.</param>
        public PlattformKey(int kPlattform)
        {
            this.kPlattform = kPlattform;
        }

        /// <summary>
        /// Gibt den Schlüsselbereich dieser Plattform zurück.
        /// </summary>
        /// <returns>Für Amazon bzw. Ebay reservierter Schlüsselbereich, sonst der eigene Schlüssel.</returns>
        public int[] GetMyKeyRange()
        {
            // Comparison goes through the == operator from IdentityKeyBase, so the Amazon and Ebay
            // constants match by key value and not only by reference.
            if (this == PlattformKeyConstants.Amazon)
            {
                return PlattformKey.GetAmazonkeyRange();
            }

            if (this == PlattformKeyConstants.Ebay)
            {
                return PlattformKey.GetEbaykeyRange();
            }

            // Any other platform yields a one-element array holding its own key, so callers can
            // treat every result as a set of keys.
            return new[] { this.kPlattform };
        }

        /// <summary>
        /// Gibt den für Amazon reservierten Schlüsselbereich zurück.
        /// </summary>
        /// <returns>Für Amazon Reservierten Schlüsselbereich.</returns>
        public static int[] GetAmazonkeyRange()
        {
            // Cached lazily in a static field; Enumerable.Range(50, 20) gives the keys 50 to 69
            // inclusive. The same array instance is handed out each time, so a caller that writes
            // into it changes the range for everyone.
            return _amazonKeyRange ?? (_amazonKeyRange = Enumerable.Range(50, 20).ToArray());
        }

        /// <summary>
        /// Gibt den für Ebay reservierten Schlüsselbereich zurück.
        /// </summary>
        /// <returns>Für Ebay Reservierten Schlüsselbereich.</returns>
        public static int[] GetEbaykeyRange()
        {
            // Enumerable.Range(30, 19) gives the keys 30 to 48 inclusive, so 49 belongs to neither
            // reserved range.
            return _ebayKeyRange ?? (_ebayKeyRange = Enumerable.Range(30, 19).ToArray());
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

            return obj.GetType() == this.GetType() && this.Equals((PlattformKey)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return this.kPlattform;
        }

        /// <inheritdoc />
        public override bool IsNew()
        {
            return this.kPlattform == 0;
        }

        /// <summary>
        /// Prüft, ob der angegebene Plattformtyp von Amazon ist
        /// </summary>
        /// <param name="plattformKey">Schlüssel der Plattform</param>
        /// <returns>Zurück ob Amazon-Plattform</returns>
        public static bool IsAmazonPlattform(PlattformKey plattformKey)
        {
            // Throws NullReferenceException when plattformKey is null, because no null check is
            // done here.
            return PlattformKey.GetAmazonkeyRange().Contains(plattformKey.kPlattform);
        }

        /// <summary>
        /// Prüft, ob der angegebene Plattformtyp von Ebay ist
        /// </summary>
        /// <param name="plattformKey">Schlüssel der Plattform</param>
        /// <returns>Zurück ob Ebay-Plattform</returns>
        public static bool IsEbayPlattform(PlattformKey plattformKey)
        {
            return PlattformKey.GetEbaykeyRange().Contains(plattformKey.kPlattform);
        }

        /// <inheritdoc />
        public override bool Equals(PlattformKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // A new key (kPlattform == 0) is never equal to another instance, even another key of
            // 0; only the same reference matches. Because of this, two unsaved keys stay distinct
            // in sets and dictionaries.
            return !this.IsNew() && this.kPlattform == other.kPlattform;
        }

        /// <summary>
        /// Gets the KPlattform.
        /// </summary>
        /// <value>
        /// The KPlattform.
        /// </value>
        [Key]
        [DataMember(Name = "kPlattform")]
        public int kPlattform { get; internal set; }
    }
}
