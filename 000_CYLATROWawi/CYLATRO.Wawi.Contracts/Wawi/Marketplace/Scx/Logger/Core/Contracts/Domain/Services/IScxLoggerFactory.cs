namespace CYLATRO.Wawi.Marketplace.Scx.Logger.Core.Contracts.Domain.Services;

/// <summary>
/// Creates loggers of the SCX connection.
/// </summary>
public interface IScxLoggerFactory
{
    IScxLogger Create();
}
