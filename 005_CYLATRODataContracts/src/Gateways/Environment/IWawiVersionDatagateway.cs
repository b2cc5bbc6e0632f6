/*
 * Formats versions given as string or System.Version, and returns the program version plus two
 * further versions as strings.
 */
using System;

namespace CYLATRO.Data.Contracts.Gateways.Environment
{
	public interface IWawiVersionDatagateway
	{
		Version FormatVersion(string version);
		Version FormatVersion(Version version);
		Version GetWawiProgramVersion();
		string GetEazybusinessVersion();
		string GetCurrentMandantVersion();
	}
}
