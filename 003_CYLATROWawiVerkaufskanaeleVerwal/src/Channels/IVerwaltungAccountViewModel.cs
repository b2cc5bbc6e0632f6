/*
 * Contract for one account row: a key plus a read-only account name and channel, whose Display
 * attributes take column captions from VerwaltungResources.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels
{
	internal interface IVerwaltungAccountViewModel : IViewModel
	{
		/// <summary>
		/// Same DistributionAccountKey type that the controller's CanDeleteAccount and
		/// DeleteAccount take.
		/// </summary>
		DistributionAccountKey Key { get; }

		/// <summary>
		/// Both columns carry identical ListViewColumnSettings except the third argument, 1 here
		/// and 2 on Channel.
		/// </summary>
		[Display(
			ResourceType = typeof(VerwaltungResources),
			Name = nameof(VerwaltungResources.Liste_Spalte_Kontoname)
		)]
		[ListViewColumnSettings(true, true, 1, double.NaN)]
		string AccountName { get; }

		[Display(
			ResourceType = typeof(VerwaltungResources),
			Name = nameof(VerwaltungResources.Liste_Spalte_Verkaufskanal)
		)]
		[ListViewColumnSettings(true, true, 2, double.NaN)]
		string Channel { get; }
	}
}
