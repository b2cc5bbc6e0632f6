/*
 * Bundles the predefined filters of the extended customer search, one member per filter kind. The
 * order-recency filter is a list, so several such conditions can be sent, while each of the others
 * holds at most one instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.ErweiterteSuche;

[Serializable]
[DataContract(Name = "ErweiterteSucheVordefinierteFilterDto")]
public class ErweiterteSucheVordefinierteFilterDto
{
    [DataMember(Name = "KundeKaufteArtikelFilterDto")]
    public KundeKaufteArtikelFilterDto KundeKaufteArtikelFilterDto { get; set; }

    [DataMember(Name = "KundeBestellungenInnerhalbVonFilterDto")]
    public List<KundeBestellungenInnerhalbVonFilterDto> KundeBestellungenInnerhalbVonFilterDto { get; set; }

    [DataMember(Name = "KundenMitRetourenFilterDto")]
    public KundenMitRetourenFilterDto KundenMitRetourenFilterDto { get; set; }

    [DataMember(Name = "KundeHerkunftFilterDto")]
    public KundeHerkunftFilterDto KundeHerkunftFilterDto { get; set; }
}
