/*
 * Holds the connection details shown while a register is being paired: host, port, auth code and
 * SSL flag. All of them are filled in one step from the pairing's AuthenticationData.
 */
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Sync.Core.Domain;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos
{
    internal class PosAddNewRegisterViewModel : DeprecatedViewModelBase
    {
        private string? _ipAddress;
        private int _port;
        private string? _authCode;
        private bool _useSsl;

        public bool UseSsl
        {
            get => _useSsl;
            set => SetField(ref _useSsl, value);
        }

        public string? IpAddress
        {
            get => _ipAddress;
            set => SetField(ref _ipAddress, value);
        }

        public int Port
        {
            get => _port;
            set => SetField(ref _port, value);
        }

        public string? AuthCode
        {
            get => _authCode;
            set => SetField(ref _authCode, value);
        }

        public void SetAuthenticationData(AuthenticationData authenticationData)
        {
            authenticationData.ArgumentNotNull(nameof(authenticationData));
            
            // A non-blank custom domain takes priority; a domain that is empty or only spaces
            // falls back to IpAdress.
            if (!string.IsNullOrWhiteSpace(authenticationData.CustomDomain))
            {
                IpAddress = authenticationData.CustomDomain;
            }
            else
            {
                IpAddress = authenticationData.IpAdress;
            }
            
            Port = authenticationData.Port;
            // The auth code is turned into a string for display.
            AuthCode = authenticationData.AuthCode.ToString();
            UseSsl = authenticationData.Ssl;
        }
    }
}
