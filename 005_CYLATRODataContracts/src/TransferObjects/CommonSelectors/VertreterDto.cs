/*
 * Data contract pairing a VertreterKey with a label. Key is null until assigned, and Bezeichnung
 * starts as an empty string.
 */
using System.Runtime.Serialization;

using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    [DataContract]
    public class VertreterDto
    {
        [DataMember]
        public VertreterKey Key { get; set; } = null!;

        [DataMember]
        public string Bezeichnung { get; set; } = "";
    }
}
