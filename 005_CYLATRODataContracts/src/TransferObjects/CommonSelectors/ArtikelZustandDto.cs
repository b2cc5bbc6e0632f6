/*
 * Selectable article condition mapped to the columns kZustand and cName. It serves both as a data
 * contract with those member names and as an entity keyed by ZustandKey. DeepClone copies it
 * through the copy constructor.
 */
using CYLATRO.Data.Contracts;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    [DataContract(Name = "ArtikelZustandDto")]
    public class ArtikelZustandDto : IDeepCloneable<ArtikelZustandDto>
    {
        public ArtikelZustandDto(ArtikelZustandDto warenlagerDto)
        {
            ZustandKey = warenlagerDto.ZustandKey;
            ZustandName = warenlagerDto.ZustandName;
        }

        public ArtikelZustandDto()
        {

        }

        /// <summary>
        /// A plain int rather than a typed key. It is the entity's primary key and is stored in
        /// column kZustand.
        /// </summary>
        [Key]
        [DataMember(Name = "kZustand")]
        [Column("kZustand")]
        public int ZustandKey { get; set; }

        [DataMember(Name = "cName")]
        [Column("cName")]
        public string ZustandName { get; set; }

        public ArtikelZustandDto DeepClone()
        {
            return new ArtikelZustandDto(this);
        }
    }
}
