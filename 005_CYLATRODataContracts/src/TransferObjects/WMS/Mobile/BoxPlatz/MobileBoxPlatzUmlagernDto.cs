/*
 * Pairs a source box and a target box for moving stock between two box locations.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.BoxPlatz
{
    public class MobileBoxPlatzUmlagernDto
    {
        [DataMember] public MobileBoxPlatzDto QuellBox { get; set; }
        [DataMember] public MobileBoxPlatzDto ZielBox { get; set; }
    }
}
