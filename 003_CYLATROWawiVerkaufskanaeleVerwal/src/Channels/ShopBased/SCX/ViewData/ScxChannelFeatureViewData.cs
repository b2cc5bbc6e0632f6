/*
 * Holds one channel feature entry as a header, a text and a supported flag. Each setter goes
 * through SetField so the view can be notified of changes.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData
{
	internal class ScxChannelFeatureViewData : VerwaltungViewModelBase
	{
		private string _header;
		private string _content;
		private bool _supported;

		public ScxChannelFeatureViewData(string header, string content, bool supported)
		{
			_header = header;
			_content = content;
			_supported = supported;
		}

		public string Header
		{
			get => _header;
			// SetField on the base class receives the field by reference along with the new value.
			set => SetField(ref _header, value);
		}

		public string Content
		{
			get => _content;
			set => SetField(ref _content, value);
		}

		public bool Supported
		{
			get => _supported;
			set => SetField(ref _supported, value);
		}
	}
}
