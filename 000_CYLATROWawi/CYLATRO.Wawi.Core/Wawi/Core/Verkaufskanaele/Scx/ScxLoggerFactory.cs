using CYLATRO.Wawi.Marketplace.Scx.Logger.Core.Contracts.Domain.Services;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>The log of the SCX hub connection (the program's log, logger "SCX").</summary>
    public sealed class ScxLoggerFactory : IScxLoggerFactory
    {
        public IScxLogger Create() => new ScxLogger();
    }
}
