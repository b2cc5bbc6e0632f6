/*
 * Pairs a customer group key with its display name through the shared key-name base type, adding
 * no behavior of its own.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;


#pragma warning disable SA1402

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;

public sealed class KundengruppeViewData : KeyNameViewData<KundenGruppeKey>
{
    public KundengruppeViewData(KundenGruppeKey key, string name)
        : base(key, name)
    {
    }
}
