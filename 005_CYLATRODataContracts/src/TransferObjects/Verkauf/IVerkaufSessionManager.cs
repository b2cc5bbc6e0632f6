namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using CYLATRO.Keys;
using CYLATRO.Data.Contracts.Keys;

/// <summary>
/// Verwaltung einer Benutzer-Session für den Verkaufsstart
/// </summary>
/// <typeparam name="TKey">KeyType type of this interface</typeparam>
public interface IVerkaufSessionManager<TKey>
    where TKey : IdentityKeyBase<TKey>
{
    /// <summary>
    /// Aktueller Key
    /// </summary>
    TKey Key { get; }

    /// <summary>
    /// Beendet die Session
    /// </summary>
    void EndSession();

    /// <summary>
    /// Starten der Benutzersession nach erfolgreicher Anmeldung
    /// </summary>
    /// <param name="benutzername">Zu startender Benutzer</param>
    /// <param name="key">Des Benutzers</param>
    /// <returns>True, wenn Session-Start möglich</returns>
    IStartSessionResult StartSession(string benutzername, TKey key);
}
