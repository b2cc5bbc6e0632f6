/*
 * Data contract pairing a VerkaufsEinheitKey with a label, and both members start null despite
 * their non-nullable types.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    [DataContract]
    public class VerkaufsEinheitDto
    {
        [DataMember]
        public VerkaufsEinheitKey VerkaufsEinheitKey { get; set; } = null!;

        [DataMember]
        public string Bezeichnung { get; set; } = null!;
    }
}
