using CYLATRO.Wawi.Marketplace.Scx.Logger.Core.Contracts.Domain.Services;
using log4net;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>Writes the SCX hub connection's messages to the program's log.</summary>
    public sealed class ScxLogger : IScxLogger
    {
        private static readonly ILog Log = LogManager.GetLogger("SCX");

        public void Warning(Exception exception) => Log.Warn(exception.Message, exception);

        public void Dispose()
        {
        }
    }
}
