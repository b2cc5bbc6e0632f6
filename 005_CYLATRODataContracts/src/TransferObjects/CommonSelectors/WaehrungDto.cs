/*
 * Data contract for a Waehrung record holding a key, a name, an Iso string and a decimal Faktor,
 * with Display labels on the last three. Name and Iso start null despite their non-nullable types.
 * DeepClone builds a new instance through the copy constructor.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    [DataContract(Name = "WaehrungDto")]
    public class WaehrungDto : IDeepCloneable<WaehrungDto>
    {
        public WaehrungDto()
        {
        }

        /// <summary>
        /// Copies all four properties from the source. A property added later must be copied here
        /// too, or clones will leave it at its default.
        /// </summary>
        public WaehrungDto(WaehrungDto waehrungDto)
        {
            WaehrungKey = waehrungDto.WaehrungKey;
            Name = waehrungDto.Name;
            Iso = waehrungDto.Iso;
            Faktor = waehrungDto.Faktor;
        }

        [DataMember(Name = "WaehrungKey")]
        public WaehrungKey WaehrungKey { get; set; }

        [DataMember(Name = "Name")]
        [Display(Name = "Name")]
        public string Name { get; set; } = null!;

        [DataMember(Name = "Iso")]
        [Display(Name = "Iso")]
        public string Iso { get; set; } = null!;

        [DataMember(Name = "Faktor")]
        [Display(Name = "Faktor")]
        public decimal Faktor { get; set; }

        public WaehrungDto DeepClone()
        {
            return new WaehrungDto(this);
        }
    }
}
