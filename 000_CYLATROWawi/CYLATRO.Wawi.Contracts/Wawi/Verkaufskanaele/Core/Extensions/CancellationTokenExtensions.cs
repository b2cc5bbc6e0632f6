using System.Runtime.CompilerServices;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Extensions;

/// <summary>
/// Cancellation tokens held per owner and call name: callers of one owner and name share a token
/// until the last of them releases it.
/// </summary>
public static class CancellationTokenExtensions
{
    private sealed class Holder
    {
        public CancellationTokenSource Source { get; } = new();

        public int Users { get; set; }
    }

    private static readonly ConditionalWeakTable<object, Dictionary<string, Holder>> Holders = new();

    public static CancellationToken GetCancellationToken(this object owner, string name = "")
    {
        Dictionary<string, Holder> holders = Holders.GetOrCreateValue(owner);
        lock (holders)
        {
            if (!holders.TryGetValue(name, out Holder holder))
            {
                holder = new Holder();
                holders[name] = holder;
            }

            holder.Users++;
            return holder.Source.Token;
        }
    }

    /// <summary>Ends one use of the owner's token of that name; false when none is held.</summary>
    public static bool TryReleaseCancellationToken(this object owner, CancellationToken cancellationToken, string name = "")
    {
        if (!Holders.TryGetValue(owner, out Dictionary<string, Holder> holders))
        {
            return false;
        }

        lock (holders)
        {
            if (!holders.TryGetValue(name, out Holder holder))
            {
                return false;
            }

            holder.Users--;
            if (holder.Users <= 0)
            {
                holders.Remove(name);
                holder.Source.Dispose();
            }

            return true;
        }
    }
}
