/*
 * Carries a label over data contracts: its key, display name, colour as text, and the LabelTyp
 * naming which kind of object the label belongs to.
 */
using System.Runtime.Serialization;

using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.StammdatenVerwaltung
{
    [DataContract(Name = "LabelDto")]
    public class LabelDto
    {
        [DataMember(Name = "LabelKey")]
        public LabelKey LabelKey { get; set; }

        [DataMember(Name = "Name")]
        public string Name { get; set; }

        [DataMember(Name = "Color")]
        public string Color { get; set; }

        [DataMember(Name = "LabelObjektTyp")]
        public LabelTyp LabelObjektTyp { get; set; }
    }
}
