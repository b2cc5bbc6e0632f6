/*
 * Top-level request of the extended customer search, split into three independent parts:
 * custom-field conditions, a general criteria string and predefined filters, each a separate
 * reference that may be left null.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.ErweiterteSuche;

[Serializable]
[DataContract(Name = "KundeErweiterteSucheFilterDto")]
public class KundeErweiterteSucheFilterDto
{
    [DataMember(Name = "EigeneFelderFilterDto")]
    public ErweiterteSucheEigeneFelderFilterDto EigeneFelderFilterDto { get; set; }

    [DataMember(Name = "AllgemeinFilterDto")]
    public ErweiterteSucheAllgemeinFilterDto AllgemeinFilterDto { get; set; }

    [DataMember(Name = "VordefinierteFilterDto")]
    public ErweiterteSucheVordefinierteFilterDto VordefinierteFilterDto { get; set; }
}
