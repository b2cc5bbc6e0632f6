/*
 * Exposes an event metadata model to the view, forwarding the API type and the import flag and
 * converting the CreatedAfter filter between local and UTC time.
 */
using System;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData
{
	internal sealed class ScxEventViewData : VerwaltungViewModelBase
	{
		private readonly IScxMetaDataModel _metaDataModel;

		internal ScxEventViewData(IScxMetaDataModel metaDataModel)
		{
			_metaDataModel = metaDataModel;
		}

		public Marketplace.Scx.Core.Contracts.Domain.Enums.ScxApiType DownloadType => _metaDataModel.ApiType;

		public bool Import
		{
			get => _metaDataModel.Import;
			set => _metaDataModel.Import = value;
		}

		public DateTime? CreatedAfter
		{
			// The model keeps UTC and the view shows local time; for example, a local 10:00 at
			// UTC+2 is stored as 08:00. A null value stays null both ways.
			get => _metaDataModel.CreatedAfter?.ToLocalTime();
			set => _metaDataModel.CreatedAfter = value?.ToUniversalTime();
		}
	}
}
