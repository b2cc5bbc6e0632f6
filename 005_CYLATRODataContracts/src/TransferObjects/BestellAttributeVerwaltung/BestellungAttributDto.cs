/*
 * Describes an order attribute by key and name for data-contract transfer; the validation
 * attributes require both members and cap Name at 255 characters.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.BestellAttributeVerwaltung;

[DataContract]
public class BestellungAttributDto
{
    [DataMember]
    [Browsable(false), Required]
    public BestellungAttributKey BestellungAttributKey { get; set; }

    [DataMember]
    [Required]
    [StringLength(255)]
    [Display(Name = "Name")]
    public string Name { get; set; }
}
