/*
 * Presents one warehouse-to-marketplace assignment as a grid row: the warehouse name is read-only
 * and the marketplace key is editable. Setting the key writes it to the model and looks the key up
 * in the platform list passed in, then copies that platform's marketplace id to the model. The
 * hidden Plattformen list serves only as that lookup source.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Entities.Amazon.Table;
using CYLATRO.Entities.dbo.Table;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Core;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using System.ComponentModel.DataAnnotations;


#pragma warning disable SA1402

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;

using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;
internal sealed class AmazonWarenlagerMarktplatzViewData : VerwaltungViewModelBase
{
    private readonly IAmazonWarenlagerMarktplatzModel _amazonWarenlagerMarktplatzModel;

    internal AmazonWarenlagerMarktplatzViewData(AmazonPlattformDataSource amazonPlattformDataSource, IAmazonWarenlagerMarktplatzModel amazonWarenlagerMarktplatzModel)
    {
        _amazonWarenlagerMarktplatzModel = amazonWarenlagerMarktplatzModel;
        Plattformen = amazonPlattformDataSource;
    }

    [ListViewColumnSettings(isVisible: false)]
    public IList<IAmazonPlattform> Plattformen { get; }

    [ListViewColumnSettings(isVisible: true, visibleIndex: 1, columnWidth: 150)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.AmazonWarenlagerMarktplatzViewData_Warenlagername))]
    public string WarenlagerName => _amazonWarenlagerMarktplatzModel.WarenlagerName;

    [ListViewColumnSettings(isVisible: true, visibleIndex: 2, columnWidth: 150)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.AmazonWarenlagerMarktplatzViewData_Marktplatz))]
    public PlattformKey PlattformKey
    {
        get => _amazonWarenlagerMarktplatzModel.PlattformKey;

        set
        {
            // A null key is ignored: the model keeps its previous key and no change notification
            // is raised.
            if (value != null)
            {
                _amazonWarenlagerMarktplatzModel.PlattformKey = value;
                // If no platform in the list has this key, the model's MarketplaceId keeps its old
                // value even though the key has changed.
                var plattform = Plattformen.FirstOrDefault(item => item.PlattformKey == value);

                if (plattform != null)
                {
                    _amazonWarenlagerMarktplatzModel.MarketplaceId = plattform.MarketPlaceId;
                }

                // Raised whether or not a matching platform was found.
                RaisePropertyChanged();
            }
        }
    }
}
