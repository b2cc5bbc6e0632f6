/*
 * Distinguishes the two database kinds an entry belongs to, Eazybusiness or Mandant.
 */
namespace CYLATRO.Data.Contracts.Caching
{
    public enum DatabaseMembershipType
    {
        Eazybusiness = 0,
        Mandant = 1
    }
}
