namespace CYLATRO.Data.Contracts
{
    /// <summary>
    /// Vertrag für ein ConnectionProfil, welches Daten für die Datenbankverbindung enthält.
    /// </summary>
    public interface IConnectionProfile
    {
        /// <summary>
        /// Should return whether the profile can be used for a database session.
        /// </summary>
        bool IsValidWawIDbSession();

        /// <summary>
        /// The spelling "Adress" is part of the contract; implementers must use this exact name.
        /// </summary>
        string ServerAdress { get; }

        string UserName { get; }

        string Password { get; }

        string DatabaseName { get; }
    }
}
