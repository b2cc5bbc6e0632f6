using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Validation
{
	/// <summary>
	/// One validation message, for the account it names, weighted by severity.
	/// </summary>
	public class AccountValidationError
	{
		public DistributionAccountKey AccountKey { get; set; }

		public string Message { get; set; }

		public ValidationWeight Weight { get; set; }
	}
}
