/*
 * Search filter pairing a ContainsCondition with a list of selected warehouse keys. The list is
 * not checked or initialized here.
 */
using CYLATRO.Data.Contracts.Keys;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "BestandWarenlagerFilterDto")]
    public class BestandWarenlagerFilterDto
    {
        [DataMember(Name = "Condition")]
        public ContainsCondition Condition { get; set; }

        [DataMember(Name = "SelectedWarenlager")]
        public IList<WarenlagerKey> SelectedWarenlager { get; set; }
    }
}
