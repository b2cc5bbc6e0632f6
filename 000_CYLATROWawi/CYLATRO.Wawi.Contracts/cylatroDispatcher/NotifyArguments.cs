namespace cylatroDispatcher
{
    /// <summary>
    /// What happened to a dispatched object.
    /// </summary>
    public enum NotifyArguments
    {
        Add,
    }
}
