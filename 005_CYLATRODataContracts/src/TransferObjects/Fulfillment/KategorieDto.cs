/*
 * Carries a category key and its name as a data contract for fulfillment.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Fulfillment
{
    [DataContract]
    public class KategorieDto
    {
        [DataMember] public KategorieKey KategorieKey { get; set; }

        [DataMember] public string Name { get; set; }
    }
}
