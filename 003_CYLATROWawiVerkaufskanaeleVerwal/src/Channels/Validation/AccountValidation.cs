namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Validation
{
	/// <summary>
	/// Result of validating a channel's account changes: the messages shown to the user.
	/// </summary>
	public class AccountValidation
	{
		public AccountValidationError[] DisplayErrors { get; set; }
	}
}
