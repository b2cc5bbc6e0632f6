/*
 * Settings store that saves synchronously or asynchronously and reports unsaved changes.
 */
using System.Threading;
using System.Threading.Tasks;

namespace CYLATRO.Data.Contracts
{
    public interface ISettingsRepository
    {
        /// <summary>
        /// The default is an empty token, which can never be canceled.
        /// </summary>
        Task SaveAsync(CancellationToken cancellationToken = new CancellationToken());

        void Save();

        bool HasChanged { get; }
    }
}
