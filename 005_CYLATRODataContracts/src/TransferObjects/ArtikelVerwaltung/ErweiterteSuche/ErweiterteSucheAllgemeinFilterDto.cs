/*
 * General part of the extended search, carrying one free criteria string serialized as
 * FilterCriteriaString.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "ErweiterteSucheAllgemeinFilterDto")]
    public class ErweiterteSucheAllgemeinFilterDto
    {
        [DataMember(Name = "FilterCriteriaString")]
        public string FilterCriteriaString { get; set; }
    }
}
