/*
 * Describes a custom field for data-contract transfer: key, name, group, field type, sort order,
 * allowed values and whether it is required. The copy constructor builds an independent copy, and
 * DeepClone simply calls it.
 */
#region Using Directives

using System.Collections.Generic;
using System.Runtime.Serialization;

using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Attribute;

#endregion

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    [DataContract(Name = "EigenesFeldDto")]
    public sealed class EigenesFeldDto : IDeepCloneable<EigenesFeldDto>
    {
        #region DataMembers

        [DataMember(Name = "EigenesFeldKey")]
        public EigenesFeldKey EigenesFeldKey { get; set; }

        [DataMember(Name = "Name")]
        public string Name { get; set; }

        [DataMember(Name = "Gruppe")]
        public string Gruppe { get; set; }

        [DataMember(Name = "FeldTyp")]
        public FeldTyp FeldTyp { get; set; }

        [DataMember(Name = "Sort")]
        public int Sort { get; set; }

        [DataMember(Name = "Wertliste")]
        public IReadOnlyList<string> Wertliste { get; set; }

        [DataMember(Name = "IsRequired")]
        public bool IsRequired { get; set; }

        #endregion

        public EigenesFeldDto()
        {
        }

        public EigenesFeldDto(EigenesFeldDto other)
        {
            // Rebuilds the key from its kAttribut instead of sharing the instance; other, its key
            // and its Wertliste must be non-null or this constructor throws.
            this.EigenesFeldKey = new EigenesFeldKey(other.EigenesFeldKey.kAttribut);
            this.Name = other.Name;
            this.Gruppe = other.Gruppe;
            this.FeldTyp = other.FeldTyp;
            this.Sort = other.Sort;
            // A new List keeps later changes to either list from reaching the other; the strings
            // need no copying since they are immutable.
            this.Wertliste = new List<string>(other.Wertliste);
            this.IsRequired = other.IsRequired;
        }

        public EigenesFeldDto DeepClone()
        {
            return new EigenesFeldDto(this);
        }
    }
}
