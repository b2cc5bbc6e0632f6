/*
 * Lists the ArtikelGutschein entries returned by the account factory as key-name items, for
 * BasisDatenDataSource to fetch through OnFetchData.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.DataSources;

internal sealed class ArtikelGutscheinDataSource : BasisDatenDataSource<KeyNameViewData<ArtikelKey>>
{
    #region Fields

    private readonly IVouchersAccountFactory _vouchersAccountFactory;

    #endregion

    #region Constructors

    internal ArtikelGutscheinDataSource(IVouchersAccountFactory vouchersAccountFactory)
    {
        _vouchersAccountFactory = vouchersAccountFactory;
    }

    #endregion

    #region BasisDatenDataSource

    /// <summary>
    /// Each item keeps its ArtikelGutscheinKey and gets a label of article number with the name in
    /// parentheses; for example, Artikelnummer 4711 and Name Card give "4711 (Card)".
    /// GetArtikelGutscheine runs at once, but Select is deferred, so the mapping happens only when
    /// the result is enumerated.
    /// </summary>
    protected override IEnumerable<KeyNameViewData<ArtikelKey>> OnFetchData()
    {
        return _vouchersAccountFactory.GetArtikelGutscheine().Select(item => new KeyNameViewData<ArtikelKey>(
            item.ArtikelGutscheinKey,
            $"{item.Artikelnummer} ({item.Name})"));
    }

    public override KeyNameViewData<ArtikelKey> EmptyItem => EmptyViewData.EmptyArtikelGutschein;

    public override bool AddEmptyItemToList => false;

    #endregion
}
