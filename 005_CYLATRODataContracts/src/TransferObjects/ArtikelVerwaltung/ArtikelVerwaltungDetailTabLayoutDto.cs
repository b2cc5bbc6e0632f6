/*
 * Data contract for one detail tab's layout: its location and identifier, an int DisplayIndex for
 * ordering, and whether it is active. The contract names equal the property names and are fixed,
 * so renaming a property leaves serialized data unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    [DataContract(Name = "ArtikelVerwaltungDetailTabLayoutDto")]
    public class ArtikelVerwaltungDetailTabLayoutDto
    {
        [DataMember(Name = "ArtikelVerwaltungDetailTabLocation")]
        public ArtikelVerwaltungDetailTabLocation ArtikelVerwaltungDetailTabLocation { get; set; }
        [DataMember(Name = "ArtikelVerwaltungDetailTabIdentifier")]
        public ArtikelVerwaltungDetailTabIdentifier ArtikelVerwaltungDetailTabIdentifier { get; set; }
        [DataMember(Name = "DisplayIndex")]
        public int DisplayIndex { get; set; }
        [DataMember(Name = "IsActive")]
        public Boolean IsActive { get; set; }
    }
}
