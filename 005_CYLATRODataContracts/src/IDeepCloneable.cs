/*
 * The covariant out T lets an IDeepCloneable<Derived> be used as an IDeepCloneable<Base>.
 */
namespace CYLATRO.Data.Contracts
{
    public interface IDeepCloneable<out T>
    {
        T DeepClone();
    }
}
