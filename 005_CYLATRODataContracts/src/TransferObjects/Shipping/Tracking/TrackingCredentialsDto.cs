/*
 * Holds user, password, company name and a UPS access license number, all as plain strings.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Shipping.Tracking
{
	public class TrackingCredentialsDto
	{
		public string CompanyName { get; set; }

		public string Password { get; set; }

		public string User { get; set; }

		public string UpsAccessLicensNumber { get; set; }
	}
}
