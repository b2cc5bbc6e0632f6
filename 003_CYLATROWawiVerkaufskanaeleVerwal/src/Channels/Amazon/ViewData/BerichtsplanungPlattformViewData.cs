/*
 * Wraps one Amazon platform as a selectable entry, exposing its name and key. The UsePlattform
 * flag is held only in this object: it is not written to the platform and raises no change
 * notification.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;


#pragma warning disable SA1402

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;

internal class BerichtsplanungPlattformViewData : VerwaltungViewModelBase
{
    private readonly IAmazonPlattform _amazonPlattform;

    internal BerichtsplanungPlattformViewData(IAmazonPlattform amazonPlattform)
    {
        _amazonPlattform = amazonPlattform;
    }

    public string PlattformName => _amazonPlattform.Name;

    public bool UsePlattform { get; set; }

    public PlattformKey PlattformKey => _amazonPlattform.PlattformKey;
}
