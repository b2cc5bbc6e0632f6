/*
 * Enumerates the kinds of address a record can carry: delivery, invoice or other, each with
 * EnumMember and a display name and description.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Adressen
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Members take the implicit values 0, 1 and 2 in declaration order, so reordering them changes
    /// their numeric values.
    /// </summary>
    public enum AdressTyp
    {
        /// <summary>
        /// Lieferadresse
        /// </summary>
        [EnumMember]
        [Display(Name = "Lieferadresse", Description = "Lieferadresse")]
        Lieferadresse,

        /// <summary>
        /// Rechnungsadresse
        /// </summary>
        [EnumMember]
        [Display(Name = "Rechnungsadresse", Description = "Rechnungsadresse")]
        Rechnungsadresse,

        /// <summary>
        /// sonstige Adressen
        /// </summary>
        [EnumMember]
        [Display(Name = "Sonstige", Description = "Sonstige Adressen")]
        Sonstige
    }
}
