/*
 * User name and password for the Wawi login, plus how the password is transferred.
 */
namespace CYLATRO.Data.Contracts
{
    public interface IWawiLoginCredentials
    {
        string WawiUserName { get; }

        string WawiUserPassword { get; }

        PasswordTransferMode PasswordTransferMode { get; }
    }

    public enum PasswordTransferMode
    {
        [System.Obsolete("Please use `PasswordTransferMode.Plaintext` instead")]
        ClearType = 0,
        /// <summary>
        /// Plaintext shares the value 0 with the obsolete ClearType, so a 0 reads as either name.
        /// </summary>
        Plaintext = ClearType,
        Encrypted = 1
    }
}
