/*
 * Output channel kind; email is the only known kind besides Unknown.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Organizer.Enumerations;

public enum OutputChannelType
{
    Unknown = 0,
    Email = 1
}
