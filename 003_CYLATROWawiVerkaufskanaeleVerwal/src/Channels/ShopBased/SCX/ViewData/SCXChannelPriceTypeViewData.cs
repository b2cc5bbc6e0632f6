/*
 * Wraps one channel price rule as a list row whose customer group column is editable. Reads pass
 * straight through to the wrapped model, while each write first goes to the supplied setKey
 * callback and then to the model. The constructor can pre-select a key for rules that have none
 * yet.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Shared.Extensions;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData;

internal sealed class SCXChannelPriceTypeViewData : VerwaltungViewModelBase
{
	private readonly ISCXChannelPriceTypeModel _channelPriceType;
	/// <summary>
	/// Callback invoked with every assigned key before the model is updated, even when the key does
	/// not change.
	/// </summary>
	private readonly Action<KundenGruppeKey> _setKey;

	[Display(ResourceType = typeof(Properties.VerkaufswegeResources), Name = nameof(Properties.VerkaufswegeResources.SCXChannelPriceTypeViewData_DisplayName_Name_der_Preisregel))]
	[ListViewColumnSettings(isVisible: true, visibleIndex: 1, columnWidth: 150)]
	public string DisplayName => _channelPriceType.Name;

	[Display(ResourceType = typeof(Properties.VerkaufswegeResources), Name = nameof(Properties.VerkaufswegeResources.SCXChannelPriceTypeViewData_SelectedCustomerGroupKey_Kundengruppe_aus_Wawi))]
	[ListViewColumnSettings(isVisible: true, visibleIndex: 2, columnWidth: 150)]
	public KundenGruppeKey SelectedCustomerGroupKey
	{
		get => _channelPriceType.SelectedCustomerGroupKey;
		set
		{
			_setKey(value);
			// Set receives a lambda that writes the model, the current key and the new key; when
			// it returns false, the change notification below is still raised so bound views
			// refresh.
			if (!Set(key => _channelPriceType.SelectedCustomerGroupKey = key, _channelPriceType.SelectedCustomerGroupKey, value))
			{
				//call an update on the type, so we get the selected customer group key as well
				RaisePropertyChanged(nameof(SelectedCustomerGroupKey));
			}
		}
	}
	[ListViewColumnSettings(isVisible: false)]
	public CustomerGroupDataSource CustomerGroupDataSource { get; }

	internal SCXChannelPriceTypeViewData(ISCXChannelPriceTypeModel channelPriceType, CustomerGroupDataSource customerGroupDataSource, Action<KundenGruppeKey> setKey, KundenGruppeKey selectedKey)
	{
		channelPriceType.ArgumentNotNull(nameof(channelPriceType));
		customerGroupDataSource.ArgumentNotNull(nameof(customerGroupDataSource));

		_channelPriceType = channelPriceType;
		CustomerGroupDataSource = customerGroupDataSource;
		// Must be assigned before the default-key step below, because assigning
		// SelectedCustomerGroupKey calls _setKey.
		_setKey = setKey;
		
		// The supplied default is used only when the model has no key yet, and it goes through the
		// property setter so the callback also receives it.
		if (_channelPriceType.SelectedCustomerGroupKey == null)
		{
			SelectedCustomerGroupKey = selectedKey;
		}
	}
}
