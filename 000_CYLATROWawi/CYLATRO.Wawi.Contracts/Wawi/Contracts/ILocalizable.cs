namespace CYLATRO.Wawi.Contracts
{
    /// <summary>
    /// An object that sets its displayed texts (titles, captions) from the resources of the current language.
    /// </summary>
    public interface ILocalizable
    {
        void InitializeLocalizations();
    }
}
