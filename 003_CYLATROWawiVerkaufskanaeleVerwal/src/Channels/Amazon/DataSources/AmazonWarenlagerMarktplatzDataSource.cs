/*
 * Supplies view data for the current account's AmazonWarenlagerMarktplatzModels, wrapping each
 * model together with the shared platform data source. The account comes from the function given
 * to the base class. With no account or no models, fetching yields null, and wrappers are created
 * lazily when enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;
using System;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources
{
	internal class AmazonWarenlagerMarktplatzDataSource : SimpleAccountDataSource<IAmazonAccount, AmazonWarenlagerMarktplatzViewData>
	{
		private readonly AmazonPlattformDataSource _amazonPlattformDataSource;

        internal AmazonWarenlagerMarktplatzDataSource(Func<IAmazonAccount> getAccountFunction, AmazonPlattformDataSource amazonPlattformDataSource) : base(getAccountFunction)
		{
			this._amazonPlattformDataSource = amazonPlattformDataSource;
		}

		protected override IEnumerable<AmazonWarenlagerMarktplatzViewData>? OnFetchData()
		{
			return CurrentAccount?.AmazonWarenlagerMarktplatzModels?.Select(item => new AmazonWarenlagerMarktplatzViewData(_amazonPlattformDataSource, item));
		}
	}
}
