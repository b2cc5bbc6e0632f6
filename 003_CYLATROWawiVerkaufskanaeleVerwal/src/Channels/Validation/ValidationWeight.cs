/*
 * Validation severities with explicit values, Error 20, Warning 10 and Information 0, so comparing
 * the numbers orders them.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Validation
{
	public enum ValidationWeight
	{
		Error = 20,
		Warning = 10,
		Information = 0
	}
}
