using System.Runtime.CompilerServices;
using System.Threading;

namespace CYLATRO.Shared.Extensions
{
    /// <summary>
    /// One running operation per owner and name: getting a token cancels the token handed out before
    /// under the same owner and name, so a newer call supersedes an older one; releasing forgets it.
    /// </summary>
    public static class CancellationExtensions
    {
        private static readonly ConditionalWeakTable<object, Dictionary<string, CancellationTokenSource>> Sources = new();

        public static CancellationToken GetCancellationToken(this object owner, [CallerMemberName] string name = null)
        {
            var sources = Sources.GetOrCreateValue(owner);
            lock (sources)
            {
                if (sources.TryGetValue(name ?? string.Empty, out var previous))
                {
                    previous.Cancel();
                }

                var source = new CancellationTokenSource();
                sources[name ?? string.Empty] = source;
                return source.Token;
            }
        }

        /// <summary>Forgets the token, if it is still the current one of the owner and name.</summary>
        public static bool TryReleaseCancellationToken(this object owner, CancellationToken token, [CallerMemberName] string name = null)
        {
            var sources = Sources.GetOrCreateValue(owner);
            lock (sources)
            {
                if (sources.TryGetValue(name ?? string.Empty, out var source) && source.Token == token)
                {
                    sources.Remove(name ?? string.Empty);
                    source.Dispose();
                    return true;
                }

                return false;
            }
        }
    }
}
