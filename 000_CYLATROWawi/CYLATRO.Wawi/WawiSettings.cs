using System.Configuration;
using CYLATRO.Data.Contracts;

namespace CYLATRO.Wawi
{
    /// <summary>
    /// The settings of App.config: the connection profile, the login of the configured user (and the
    /// tenant, Mandant, it works in) and the database provider (the invariant name of a registered DbProviderFactory).
    /// </summary>
    public sealed class WawiSettings : IConnectionProfile, IWawiLoginCredentials
    {
        public string ProviderName { get; set; }
        public string ServerAdress { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string WawiUserName { get; set; }
        public string WawiUserPassword { get; set; }
        public int MandantId { get; set; } = 1;
        public PasswordTransferMode PasswordTransferMode => PasswordTransferMode.Plaintext;

        public bool IsValidWawIDbSession() => !string.IsNullOrEmpty(ServerAdress) && !string.IsNullOrEmpty(DatabaseName);

        public static WawiSettings FromAppConfig()
        {
            var settings = ConfigurationManager.AppSettings;
            return new WawiSettings
            {
                ProviderName = settings["Database.Provider"],
                ServerAdress = settings["Database.Server"],
                DatabaseName = settings["Database.Name"],
                UserName = settings["Database.User"],
                Password = settings["Database.Password"],
                WawiUserName = settings["Wawi.User"],
                WawiUserPassword = settings["Wawi.Password"],
                MandantId = int.TryParse(settings["Wawi.Mandant"], out var mandant) ? mandant : 1,
            };
        }
    }
}
