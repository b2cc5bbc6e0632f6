/*
 * Filters customers by purchased articles, holding one list of article numbers, one list of
 * article names and a SearchByName flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.ErweiterteSuche;

[Serializable]
[DataContract(Name = "KundeKaufteArtikelFilterDto")]
public class KundeKaufteArtikelFilterDto
{
    [DataMember]
    public List<string> ArtikelNummern { get; set; }
    
    [DataMember]
    public List<string> ArtikelName { get; set; }
    
    [DataMember]
    public bool SearchByName { get; set; }
}
