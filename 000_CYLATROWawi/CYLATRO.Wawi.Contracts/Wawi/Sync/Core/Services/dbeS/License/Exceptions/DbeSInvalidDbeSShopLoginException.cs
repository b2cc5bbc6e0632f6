using System;

namespace CYLATRO.Wawi.Sync.Core.Services.dbeS.License.Exceptions
{
    /// <summary>
    /// The shop's sync interface refused the sync name or password.
    /// </summary>
    public class DbeSInvalidDbeSShopLoginException : Exception
    {
        public DbeSInvalidDbeSShopLoginException(string message) : base(message)
        {
        }
    }
}
