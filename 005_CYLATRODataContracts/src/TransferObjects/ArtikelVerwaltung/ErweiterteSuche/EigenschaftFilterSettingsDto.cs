/*
 * Data contract holding the list of active EigenschaftFilterSettings. It exposes a concrete List
 * rather than an interface.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [DataContract(Name = "EigenschaftFilterSettingsDto")]
    public class EigenschaftFilterSettingsDto
    {
        [DataMember(Name = "ActiveSettings")]
        public List<EigenschaftFilterSettings> ActiveSettings { get; set; }
    }
}
