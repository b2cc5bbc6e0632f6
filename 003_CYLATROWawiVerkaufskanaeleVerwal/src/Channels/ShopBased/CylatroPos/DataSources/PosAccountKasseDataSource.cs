/*
 * Builds the list rows from the current account's Kassen collection, wrapping each entry in a
 * PosAccountKasseViewData and passing it to an optional callback that can adjust it. When no
 * account is available the list is empty, and the text shown for an empty list comes from the
 * resources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.DataSources;

internal sealed class PosAccountKasseDataSource:
    SimpleAccountDataSource<IPosAccount, PosAccountKasseViewData>
{
    /// <summary>
    /// Optional hook run on every freshly created row; null means rows are used as constructed.
    /// </summary>
    private readonly Action<PosAccountKasseViewData>? _postCreateModelAction;

    public PosAccountKasseDataSource(Func<IPosAccount?> getAccountFunction, Action<PosAccountKasseViewData>? postCreateModelAction = null) : base(getAccountFunction)
    {
        _postCreateModelAction = postCreateModelAction;
    }

    protected override IEnumerable<PosAccountKasseViewData> OnFetchData()
    {
        return CurrentAccount
            ?.Kassen.Select(x =>
            {
                var model = new PosAccountKasseViewData(x);
                // Select is deferred, so the callback runs while the result is enumerated, once
                // per row and again on every new enumeration.
                _postCreateModelAction?.Invoke(model);
                return model;
            }) ?? new List<PosAccountKasseViewData>();
    }

    public override string? EmptyText => VerwaltungResources.Verkaufskanal_CylatroPos_RegisterList_EmptyText;
}
