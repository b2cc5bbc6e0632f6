/*
 * Carries an AmazonVersandgruppe record as a data contract whose contract and member names come
 * from nameof, so renaming the class or a property also renames it in serialized data.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Amazon
{
    using CYLATRO.Data.Contracts.Keys;
    using System.Runtime.Serialization;

    [DataContract(Name = nameof(AmazonVersandgruppeDto))]
    public class AmazonVersandgruppeDto
    {
        [DataMember(Name = nameof(AmazonVersandgruppeKey))]
        public AmazonVersandgruppeKey AmazonVersandgruppeKey { get; set; }

        [DataMember(Name = nameof(AmazonUserKey))]
        public AmazonUserKey AmazonUserKey { get; set; }

        [DataMember(Name = nameof(Name))]
        public string Name { get; set; }

        [DataMember(Name = nameof(HasAngebote))]
        public bool HasAngebote { get; set; }
    }
}
