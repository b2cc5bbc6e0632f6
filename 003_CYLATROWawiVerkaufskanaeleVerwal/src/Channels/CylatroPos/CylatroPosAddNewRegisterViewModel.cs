/*
 * Holds the IP address, port and auth code entered for a new register, all kept as strings, with
 * each setter passing its value through the base class's SetField.
 */
using CYLATRO.Mvvm.ViewModel;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroPos
{
    class CylatroPosAddNewRegisterViewModel : ViewModelBase
    {
        private string _ipAddress;
        /// <summary>
        /// The port is a string, so no numeric or range check happens here and any text is
        /// accepted.
        /// </summary>
        private string _port;
        private string _authCode;

        public string IpAddress
        {
            get { return _ipAddress; }
            set { SetField(ref _ipAddress, value); }
        }

        public string Port
        {
            get { return _port; }
            set { SetField(ref _port, value); }
        }

        public string AuthCode
        {
            get { return _authCode; }
            set { SetField(ref _authCode, value); }
        }
    }
}
