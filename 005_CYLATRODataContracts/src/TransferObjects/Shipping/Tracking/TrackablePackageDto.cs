/*
 * Holds one package's tracking id, receiver zip code, provider type, company name and credentials.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Shipping.Tracking
{
	public class TrackablePackageDto
	{
		public TrackablePackageKey Key { get; set; }

		public string TrackingId { get; set; }

		public string ReceiverZipCode { get; set; }

		/// <summary>
		/// TrackingCredentialsDto has its own CompanyName; nothing here keeps the two in sync.
		/// </summary>
		public TrackingCredentialsDto CredentialsDto { get; set; }

		public TrackingServiceProviderType TrackingServiceProviderType { get; set; }

		public string CompanyName { get; set; }
	}
}
