/*
 * Data contract pairing a ZustandKey with a Name that carries a Display label. DeepClone builds a
 * new instance through the copy constructor, which copies both properties.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    [DataContract(Name = "ZustandDto")]
    public class ZustandDto : IDeepCloneable<ZustandDto>
    {
        public ZustandDto()
        {
        }

        /// <summary>
        /// A null source throws NullReferenceException on the first read.
        /// </summary>
        public ZustandDto(ZustandDto zustandDto)
        {
            ZustandKey = zustandDto.ZustandKey;
            Name = zustandDto.Name;
        }

        [DataMember(Name = "ZustandKey")]
        public ZustandKey ZustandKey { get; set; }

        [DataMember(Name = "Name")]
        [Display(Name = "Name")]
        public string Name { get; set; } = null!;

        public ZustandDto DeepClone()
        {
            return new ZustandDto(this);
        }
    }
}
