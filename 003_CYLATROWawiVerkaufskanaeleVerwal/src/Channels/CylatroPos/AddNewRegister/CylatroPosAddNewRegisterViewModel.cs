/*
 * Holds the address, port and auth code entered for a new register as plain strings, and each
 * setter stores its value through SetField. No parsing or validation happens here, so an empty or
 * malformed port stays as it was typed.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroPos.AddNewRegister
{
    using CYLATRO.Mvvm.ViewModel;

    internal class CylatroPosAddNewRegisterViewModel : ViewModelBase
    {
        private string _ipAddress;
        private string _port;
        private string _authCode;

        public string IpAddress
        {
            get => this._ipAddress;
            set => this.SetField(ref this._ipAddress, value);
        }

        public string Port
        {
            get => this._port;
            set => this.SetField(ref this._port, value);
        }

        public string AuthCode
        {
            get => this._authCode;
            set => this.SetField(ref this._authCode, value);
        }
    }
}
