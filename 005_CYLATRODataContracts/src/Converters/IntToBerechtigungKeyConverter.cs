/*
 * Two-way value converter between a BerechtigungKey and a nullable BenutzerRecht, mapping null to
 * null in both directions.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Shared.Converters;

namespace CYLATRO.Data.Contracts.Converters
{
	public sealed class IntToBerechtigungKeyConverter : ValueConverterBase<BerechtigungKey, BenutzerRecht?>
	{
		protected override BenutzerRecht? Convert(BerechtigungKey value)
		{
			return (BenutzerRecht?)value?.BenutzerRecht;
		}

		protected override BerechtigungKey ConvertBack(BenutzerRecht? value)
		{
			// Casts the enum to int for the key constructor, e.g. a BenutzerRecht whose underlying
			// value is 5 becomes new BerechtigungKey(5).
			return value == null ? null : new BerechtigungKey((int)value);
		}
	}
}
