/*
 * Holds a WarenlagerPlatz record for data contracts, and DeepClone goes through the copy
 * constructor. The file also declares an unannotated WarenlagerPlatzFilterDto that groups arrays
 * of place types and statuses with one WarenlagerKey.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    [DataContract(Name = "WarenlagerPlatzDto")]
    public class WarenlagerPlatzDto : IDeepCloneable<WarenlagerPlatzDto>
    {
        /// <summary>
        /// Builds a new WarenLagerPlatzKey from the source key's kWarenLagerPlatz instead of
        /// assigning the key itself, and assigns the other four properties directly.
        /// </summary>
        public WarenlagerPlatzDto(WarenlagerPlatzDto warenlagerPlatzDto)
        {
            WarenLagerPlatzKey = new WarenLagerPlatzKey(warenlagerPlatzDto.WarenLagerPlatzKey.kWarenLagerPlatz);
            Name = warenlagerPlatzDto.Name;
            Gesperrt = warenlagerPlatzDto.Gesperrt;
            Status = warenlagerPlatzDto.Status;
            WarenlagerPlatzTyp = warenlagerPlatzDto.WarenlagerPlatzTyp;
        }

        public WarenlagerPlatzDto() { }

        /// <summary>
        /// The serialized name WarenlagerPlatzKey differs in casing from the property
        /// WarenLagerPlatzKey.
        /// </summary>
        [Key]
        [DataMember(Name = "WarenlagerPlatzKey")]
        public WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }

        [DataMember(Name = "Name")]
        public string Name { get; set; } = string.Empty;

        [DataMember(Name = "Gesperrt")]
        public bool Gesperrt { get; set; }

        [DataMember(Name = "Status")]
        public WarenlagerPlatzStatus Status { get; set; }

        /// <summary>
        /// Serialized under the name Typ, not under the property name.
        /// </summary>
        [DataMember(Name = "Typ")]
        public WarenlagerPlatzTyp WarenlagerPlatzTyp { get; set; }

        public WarenlagerPlatzDto DeepClone()
        {
            return new WarenlagerPlatzDto(this);
        }
    }

    /// <summary>
    /// Has no DataContract or DataMember attributes. Both arrays start null despite their
    /// non-nullable types, so callers must assign them before reading them.
    /// </summary>
    public class WarenlagerPlatzFilterDto
    {
        public WarenlagerPlatzTyp[] WarenlagerPlatzTyp { get; set; } = null!;
        public WarenlagerKey WarenlagerKey { get; set; }
        public WarenlagerPlatzStatus[] Statuses { get; set; } = null!;
    }
}
