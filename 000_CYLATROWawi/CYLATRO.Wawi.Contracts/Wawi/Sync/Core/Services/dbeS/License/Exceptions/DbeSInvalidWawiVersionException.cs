using System;

namespace CYLATRO.Wawi.Sync.Core.Services.dbeS.License.Exceptions
{
    /// <summary>
    /// The shop's sync interface does not accept this program's version.
    /// </summary>
    public class DbeSInvalidWawiVersionException : Exception
    {
        public DbeSInvalidWawiVersionException(string message) : base(message)
        {
        }
    }
}
