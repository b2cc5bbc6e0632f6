/*
 * Serializable description of how a ticket list is filtered and sorted, together with the enums it
 * uses. Every property is a DataMember whose wire name is given explicitly, so renaming a property
 * keeps the contract as long as Name stays the same.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.Keys.Ticketsystem;
using CYLATRO.Data.Contracts.Properties;

namespace CYLATRO.Data.Contracts.TransferObjects.Ticketsystem;

[DataContract(Name = "TicketListFilterDto")]
public class TicketListFilterDto
{
    /// <summary>
    /// There is no initializer, so an absent list stays null rather than empty.
    /// </summary>
    [DataMember(Name = "ActiveQuickFilters")]
    public List<TicketListQuickFilter> ActiveQuickFilters { get; set; }

    [DataMember(Name = "IsPaperbinRequested")]
    public bool IsPaperbinRequested { get; set; }

    [DataMember(Name = "SelectedLabels")]
    public List<LabelKey> SelectedLabels { get; set; }

    [DataMember(Name = "SelectedUserFilter")]
    public BenutzerSuchfilterKey SelectedUserFilter { get; set; }

    [DataMember(Name = "FilterString")]
    public string FilterString { get; set; }

    [DataMember(Name = "SortField")]
    public SortingColumn SortField { get; set; }

    [DataMember(Name = "SortDirection")]
    public SortingDirection SortDirection { get; set; }

    [DataMember(Name = "FilterLocation")]
    public FilterLocation FilterLocation { get; set; }

    [DataMember(Name = "ShowAllLabelsInTree")]
    public bool ShowAllLabelsInTree { get; set; }
}

/// <summary>
/// Values start at 1, so default(TicketListQuickFilter) is 0 and matches no member; display names
/// come from resource keys.
/// </summary>
[Serializable]
[DataContract(Name = "TicketListQuickFilter")]
public enum TicketListQuickFilter
{
    [EnumMember]
    [Display(ResourceType = typeof(Resources), Name = "Ticketliste_Quickfilter_OhneBearbeiter")]
    OhneBearbeiter = 1,

    [EnumMember]
    [Display(ResourceType = typeof(Resources), Name = "Ticketliste_Quickfilter_MitBearbeiter")]
    MitBearbeiter = 2,

    [EnumMember]
    [Display(ResourceType = typeof(Resources), Name = "Ticketliste_Quickfilter_GeloesteTickets")]
    GeloesteEinblenden = 3
}

/// <summary>
/// SortingColumn and SortingDirection get implicit values from 0, so an unset SortField is
/// Empfangsdatum and an unset SortDirection is Ascending.
/// </summary>
public enum SortingColumn
{
    Empfangsdatum,
    Ticketnummer,
    Status
}

public enum SortingDirection
{
    Ascending,
    Descending
}

/// <summary>
/// Starts at 1 like the quick filters, so an unset FilterLocation is 0 and names none of the three
/// scopes.
/// </summary>
public enum FilterLocation
{
    CurrentlySelectedGruppen = 1,
    CurrentlySelectedGruppenAndChildren = 2,
    AllGruppen = 3
}
