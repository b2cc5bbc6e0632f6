/*
 * Serializable entry pairing a SpracheKey with its label, and DeepClone returns a new instance
 * built by the copy constructor.
 */
using System.Runtime.Serialization;

using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    [DataContract(Name = "SpracheDto")]
    public class SpracheDto : IDeepCloneable<SpracheDto>
    {
        public SpracheDto()
        {
        }

        /// <summary>
        /// Assigns both properties from the source, and a null source throws NullReferenceException
        /// on the first read.
        /// </summary>
        public SpracheDto(SpracheDto spracheDto)
        {
            SpracheBezeichnung = spracheDto.SpracheBezeichnung;
            SpracheKey = spracheDto.SpracheKey;
        }

        [DataMember(Name = "SpracheKey")]
        public SpracheKey SpracheKey { get; set; }

        [DataMember(Name = "SpracheBezeichnung")]
        public string SpracheBezeichnung { get; set; }

        public SpracheDto DeepClone()
        {
            return new SpracheDto(this);
        }
    }
}
