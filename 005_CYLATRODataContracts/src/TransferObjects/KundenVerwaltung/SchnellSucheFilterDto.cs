/*
 * Holds the quick-search settings for customers: several text expressions, the fields to search,
 * an operator, a mode, and optional group, category and label selections.
 */
using CYLATRO.Data.Contracts.Keys;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

/// <summary>
/// DataContractSerializer follows [DataContract] here and ignores [Serializable] when both are
/// present.
/// </summary>
[Serializable]
[DataContract(Name = "SuchFilterSettings")]
public class SchnellSucheFilterDto
{
    [DataMember(Name = "SearchExpression")]
    public string SearchExpression { get; set; }

    [DataMember(Name = "PlzExpression")]
    public string PlzExpression { get; set; }

    [DataMember(Name = "AnsprechpartnerExpression")]
    public string AnsprechpartnerExpression { get; set; }
    
    [DataMember(Name = "AuftragOrRechnungExpression")]
    public string AuftragOrRechnungExpression { get; set; }

    [DataMember(Name = "SearchFields")]
    public List<KundeSucheFeld> SearchFields { get; set; }

    [DataMember(Name = "SearchOperator")]
    public SearchOperator SearchOperator { get; set; }

    [DataMember(Name = "SelectedKategorieKey")]
    public KategorieKey SelectedKategorieKey { get; set; }

    [DataMember(Name = "SchnellSucheMode")]
    public SchnellSucheMode SchnellSucheMode { get; set; }

    [DataMember(Name = "KundenGruppeKey")]
    public KundenGruppeKey KundenGruppeKey { get; set; }

    [DataMember(Name = "KundenKategorieKey")]
    public KundenKategorieKey KundenKategorieKey { get; set; }

    [DataMember(Name = "LabelKeys")]
    public IReadOnlyList<LabelKey> LabelKeys { get; set; }
}
