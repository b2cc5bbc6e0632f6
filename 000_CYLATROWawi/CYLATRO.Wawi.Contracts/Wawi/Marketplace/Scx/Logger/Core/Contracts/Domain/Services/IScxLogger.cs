namespace CYLATRO.Wawi.Marketplace.Scx.Logger.Core.Contracts.Domain.Services;

/// <summary>
/// Writes to the log of the SCX connection.
/// </summary>
public interface IScxLogger : IDisposable
{
    void Warning(Exception exception);
}
