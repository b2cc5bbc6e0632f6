namespace CYLATRO.Wawi.Contracts.Marktplatzverwaltung.Call
{
    /// <summary>
    /// Runs marketplace calls with the authentication set before.
    /// </summary>
    public interface ICallExecutor
    {
        void Authentificate(CallAuthentification authentification);

        /// <summary>
        /// Runs the call; false when the service refused it.
        /// </summary>
        bool Execute(ICall call);

        void ClearAuthentification();
    }
}
