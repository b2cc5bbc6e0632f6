/*
 * Data contract for a Warenlager record with its own key, a nullable QuelllagerKey, a
 * ZiellagerKey, a name, two enum types and two flags. The Key attribute marks WarenlagerKey as the
 * identifying member. DeepClone relies on the copy constructor, so that constructor's assignment
 * list alone decides what a clone contains.
 */
using CYLATRO.Data.Contracts.Keys;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    [DataContract(Name = "WarenlagerDto")]
    public class WarenlagerDto : IDeepCloneable<WarenlagerDto>
    {
        /// <summary>
        /// Copies all eight properties. The assignments run in a different order from the
        /// declarations, which has no effect because each one is independent.
        /// </summary>
        public WarenlagerDto(WarenlagerDto warenlagerDto)
        {
            WarenlagerKey = warenlagerDto.WarenlagerKey;
            QuelllagerKey = warenlagerDto.QuelllagerKey;
            ZiellagerKey = warenlagerDto.ZiellagerKey;
            Name = warenlagerDto.Name;
            FulfillmentTyp = warenlagerDto.FulfillmentTyp;
            UseLagerplatzVerwaltung = warenlagerDto.UseLagerplatzVerwaltung;
            WarenlagerTyp = warenlagerDto.WarenlagerTyp;
            Aktiv = warenlagerDto.Aktiv;
        }

        public WarenlagerDto()
        {
        }

        [Key]
        [DataMember(Name = "WarenlagerKey")]
        public WarenlagerKey WarenlagerKey { get; set; }

        /// <summary>
        /// QuelllagerKey is nullable but ZiellagerKey is not, so only QuelllagerKey is declared as
        /// allowed to be absent, and both use the same key type as WarenlagerKey.
        /// </summary>
        [DataMember(Name = "QuelllagerKey")]
        public WarenlagerKey? QuelllagerKey { get; set; }

        [DataMember(Name = "ZiellagerKey")]
        public WarenlagerKey ZiellagerKey { get; set; }

        [DataMember(Name = "Name")]
        public string Name { get; set; } = string.Empty;

        [DataMember(Name = "UseLagerplatzVerwaltung")]
        public bool UseLagerplatzVerwaltung { get; set; }

        [DataMember(Name = "WarenlagerTyp")]
        public WarenlagerTyp WarenlagerTyp { get; set; }

        [DataMember(Name = "FulfillmentTyp")]
        public FulfillmentTyp FulfillmentTyp { get; set; }

        [DataMember(Name = "Aktiv")]
        public bool Aktiv { get; set; }

        public WarenlagerDto DeepClone()
        {
            return new WarenlagerDto(this);
        }
    }
}
