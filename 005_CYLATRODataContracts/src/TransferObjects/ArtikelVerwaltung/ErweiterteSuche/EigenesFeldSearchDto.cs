/*
 * Data contract describing a custom field for search by key, name and group. A copy constructor
 * backs DeepClone.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [DataContract(Name = "EigenesFeldSearchDto")]
    public class EigenesFeldSearchDto : IDeepCloneable<EigenesFeldSearchDto>
    {
        public EigenesFeldSearchDto()
        {
        }

        /// <summary>
        /// Copies key, group and name from the given instance. A null argument throws on the first
        /// property read.
        /// </summary>
        public EigenesFeldSearchDto(EigenesFeldSearchDto eigenesFeldSearchDto)
        {
            EigenesFeldKey = eigenesFeldSearchDto.EigenesFeldKey;
            Gruppe = eigenesFeldSearchDto.Gruppe;
            Name = eigenesFeldSearchDto.Name;
        }

        [DataMember(Name = "EigenesFeldKey")]
        public EigenesFeldKey EigenesFeldKey { get; set; }

        [DataMember(Name = "Name")]
        public string Name { get; set; }

        [DataMember(Name = "Gruppe")]
        public string Gruppe { get; set; }


        /// <summary>
        /// Returns a new instance through the copy constructor. The key is assigned as it is, not
        /// re-created.
        /// </summary>
        public EigenesFeldSearchDto DeepClone()
        {
            return new EigenesFeldSearchDto(this);
        }
    }
}
