using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract(Name = "WidgetKey")]
    public class WidgetKey : IdentityKeyBase<WidgetKey>
    {
        /// <summary>
        /// These keys hold full type names of widgets, and equality ignores case, so a name
        /// differing only in casing matches the same widget.
        /// </summary>
        public static readonly WidgetKey KundenHistorieWidgetKey
            = new WidgetKey("CYLATRO.Wawi.Kundenverwaltung.ThreeSixty.Widgets.KundenHistorieWidget");
        public static readonly WidgetKey CompactKundeInfoWidgetKey
            = new WidgetKey("CYLATRO.Wawi.Kundenverwaltung.ThreeSixty.Widgets.CompactCustomerInfoWidget");
        public static readonly WidgetKey LeftKundeDatalistWidget
            = new WidgetKey("CYLATRO.Wawi.Kundenverwaltung.ThreeSixty.Widgets.LeftKundeDatalistWidget");
        public static readonly WidgetKey RightKundeDatalistWidget
            = new WidgetKey("CYLATRO.Wawi.Kundenverwaltung.ThreeSixty.Widgets.RightKundeDatalistWidget");


        /// <summary>
        /// A parameterless instance gets the name "Invalid", which still compares equal to another
        /// "Invalid" key because IsNew is always false.
        /// </summary>
        public WidgetKey()
            : this("Invalid")
        {
        }

        /// <summary>
        /// The constructor is private, so outside code only obtains widget keys through the static
        /// fields or deserialization.
        /// </summary>
        private WidgetKey(string name)
        {
            Name = name;
        }

        #region IEquatable

        /// <summary>
        /// Description copied from interface: Equals(System.Object)
        /// Determines whether the current Key is equal to the object passed in as a parameter.
        /// </summary>
        /// <param name="obj">The object to compare</param>
        /// <returns>
        /// <c>true</c> if both objects are equal, otherwise <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((WidgetKey)obj);
        }

        /// <summary>
        /// Returns the hash code.
        /// </summary>
        /// <returns>hash code</returns>
        public override int GetHashCode()
        {
            // Hashed without case, as Equals compares; a null Name throws here.
            return StringComparer.OrdinalIgnoreCase.GetHashCode(this.Name);
        }

        #endregion

        [Key]
        [DataMember(Name = "Name")]
        public string Name { get; internal set; }

        /// <summary>
        /// The widget key is always existing in the datasource
        /// </summary>
        /// <returns><c>false</c></returns>
        public override bool IsNew()
        {
            return false;
        }

        /// <summary>
        /// Description copied from interface: IEquatable
        /// Determines whether the current Key is equal to the object passed in as a parameter.
        /// </summary>
        /// <param name="other">The object to compare</param>
        /// <returns>
        /// <c>true</c> if both objects are equal, otherwise <c>false</c>.
        /// </returns>
        public override bool Equals(WidgetKey other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // Since IsNew always returns false, equality reduces to an ordinal case-insensitive
            // name match; a null Name on this instance throws.
            return !IsNew() && this.Name.Equals(other.Name, StringComparison.OrdinalIgnoreCase);
        }
    }
}
