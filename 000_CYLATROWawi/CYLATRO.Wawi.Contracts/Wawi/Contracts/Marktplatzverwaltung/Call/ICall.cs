namespace CYLATRO.Wawi.Contracts.Marktplatzverwaltung.Call
{
    /// <summary>
    /// A call to a marketplace service that an <see cref="ICallExecutor"/> runs.
    /// </summary>
    public interface ICall
    {
    }
}
