namespace cylatroDispatcher
{
    /// <summary>
    /// What the dispatcher tells its receivers about.
    /// </summary>
    public static class Dispatcher
    {
        public enum DispatchAction
        {
            Order,
        }
    }
}
