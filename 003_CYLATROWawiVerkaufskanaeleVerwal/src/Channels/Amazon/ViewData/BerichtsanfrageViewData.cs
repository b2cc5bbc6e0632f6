/*
 * Turns a report request model into a read-only grid row of display strings. Stored numeric codes
 * become enum display names, and stored dates become local short-date strings. Zeitraum decides
 * which period columns carry text: Absolut fills VonDatum and BisDatum, and Relativ fills
 * RelativerZeitraum. Any other value leaves all three empty. The wrapped model is exposed
 * internally so callers can reach the underlying data.
 */
using CYLATRO.Entities.dbo.Table;
using CYLATRO.Framework.Core.Tools;
using CYLATRO.Wawi.Amazon.Contracts.Berichte;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Core;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using System.ComponentModel.DataAnnotations;


#pragma warning disable SA1402

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;

internal sealed class BerichtsanfrageViewData : VerwaltungViewModelBase
{
    /// <summary>
    /// Set once in the constructor; every column below reads from it on each access, so nothing is
    /// cached.
    /// </summary>
    internal IBerichtsanfrageModel BerichtsanfrageModel { get; }

    internal BerichtsanfrageViewData(IBerichtsanfrageModel berichtsanfrageModel)
    {
        BerichtsanfrageModel = berichtsanfrageModel;
    }

    [ListViewColumnSettings(isVisible: true, visibleIndex: 1, columnWidth: 150)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_BerichtsanfrageViewData_Berichtstyp))]
    public string Berichtstyp => BerichtsanfrageModel.Berichtstyp;

    [ListViewColumnSettings(isVisible: true, visibleIndex: 2, columnWidth: 150)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_BerichtsanfrageViewData_Intervall))]
    public string Intervall => ((BerichtIntervall)BerichtsanfrageModel.Intervall).GetEnumDisplayname();

    [ListViewColumnSettings(isVisible: true, visibleIndex: 3, columnWidth: 150)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_BerichtsanfrageViewData_VonDatum))]
    public string VonDatum => BerichtsanfrageModel.Zeitraum == BerichtZeitraum.Absolut ? BerichtsanfrageModel.VonDatum?.ToLocalTime().ToShortDateString() ?? string.Empty : string.Empty;

    [ListViewColumnSettings(isVisible: true, visibleIndex: 4, columnWidth: 150)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_BerichtsanfrageViewData_BisDatum))]
    public string BisDatum => BerichtsanfrageModel.Zeitraum == BerichtZeitraum.Absolut ? BerichtsanfrageModel.BisDatum?.ToLocalTime().ToShortDateString() ?? string.Empty : string.Empty;

    [ListViewColumnSettings(isVisible: true, visibleIndex: 4, columnWidth: 150)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_BerichtsanfrageViewData_RelativerZeitraum))]
    public string RelativerZeitraum => BerichtsanfrageModel.Zeitraum == BerichtZeitraum.Relativ ? ((BerichtRelativerZeitraum)BerichtsanfrageModel.RelativerZeitraum).GetEnumDisplayname() : string.Empty;

    [ListViewColumnSettings(isVisible: true, visibleIndex: 5, columnWidth: 150)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_BerichtsanfrageViewData_Marktplatz))]
    public string Marktplatz => BerichtsanfrageModel.MarktplatzConcat;

    [ListViewColumnSettings(isVisible: true, visibleIndex: 6, columnWidth: 150)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_BerichtsanfrageViewData_Status))]
    public string Status => ((BerichtStatus)BerichtsanfrageModel.Status).GetEnumDisplayname();

    [ListViewColumnSettings(isVisible: true, visibleIndex: 7, columnWidth: 150)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_BerichtsanfrageViewData_Meldung))]
    public string Meldung => string.IsNullOrEmpty(BerichtsanfrageModel.Meldung) ? string.Empty : BerichtsanfrageModel.Meldung.Substring(0, 255 > BerichtsanfrageModel.Meldung.Length ? BerichtsanfrageModel.Meldung.Length : 255);

    [ListViewColumnSettings(isVisible: true, visibleIndex: 8, columnWidth: 150)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_BerichtsanfrageViewData_ErsteAusfuehrungAm))]
    public string IntervallStart
    {
        get
        {
            // Only monthly intervals show a first-run date. It is read from the entity's
            // IntervallStartUtc rather than from a model property, and a null value gives an empty
            // string.
            return (BerichtIntervall)BerichtsanfrageModel.Intervall == BerichtIntervall.Monatlich ? BerichtsanfrageModel.BerichtsanfrageEntity.IntervallStartUtc?.ToLocalTime().ToShortDateString() ?? string.Empty : string.Empty;
        }
    }
}
