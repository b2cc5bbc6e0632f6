/*
 * Exposes a metadata model to the view: the API type is read-only, and the import flag reads and
 * writes the model directly without raising change notifications here.
 */
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData
{
	internal sealed class ScxMetaDataViewData : VerwaltungViewModelBase
	{
		private readonly IScxMetaDataModel _metaDataModel;


		internal ScxMetaDataViewData(IScxMetaDataModel metaDataModel)
		{
			_metaDataModel = metaDataModel;
		}

		public Marketplace.Scx.Core.Contracts.Domain.Enums.ScxApiType DownloadType => _metaDataModel.ApiType;

		public bool Import
		{
			get => _metaDataModel.Import;
			set => _metaDataModel.Import = value;
		}
	}
}
