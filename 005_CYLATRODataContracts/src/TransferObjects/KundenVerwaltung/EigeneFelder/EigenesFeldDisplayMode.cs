/*
 * How custom fields are shown; Unknown is the default, 0.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.EigeneFelder;

public enum EigenesFeldDisplayMode
{
    Unknown,
    All,
    Preferred,
    Standard
}
