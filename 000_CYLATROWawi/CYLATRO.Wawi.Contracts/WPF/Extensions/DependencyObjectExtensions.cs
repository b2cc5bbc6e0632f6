/*
 * Walks WPF element trees. Upward, GetParent prefers the visual parent and falls back to the
 * logical one. Downward, only visual children are followed, depth first. TryFindParent starts from
 * the parent, so the element itself never matches.
 */
using System.Windows;
using System.Windows.Media;

namespace CYLATRO.WPF.Extensions
{
    public static class DependencyObjectExtensions
    {
        /// <summary>
        /// The nearest ancestor of the given type, through the visual tree and, where that ends, the logical tree.
        /// </summary>
        public static T TryFindParent<T>(this DependencyObject child) where T : DependencyObject
        {
            // The start element is skipped on purpose: only true ancestors count.
            var parent = GetParent(child);
            while (parent != null)
            {
                if (parent is T typedParent)
                {
                    return typedParent;
                }

                parent = GetParent(parent);
            }

            // The walk reached a root without finding T.
            return null;
        }

        /// <summary>
        /// The descendants of the given type, depth first; with <paramref name="onlyDirectChildren"/> only the children.
        /// </summary>
        public static IEnumerable<T> FindChildren<T>(this DependencyObject parent, bool onlyDirectChildren) where T : DependencyObject
        {
            if (parent == null)
            {
                yield break;
            }

            // Only Visual objects are asked for children; any other object gives a count of 0 and
            // yields nothing.
            var count = parent is Visual ? VisualTreeHelper.GetChildrenCount(parent) : 0;
            for (var i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is T typedChild)
                {
                    yield return typedChild;
                }

                // A match is still descended into, so nested matches follow it: Grid > Border >
                // Grid yields the outer grid first, then the inner.
                if (onlyDirectChildren)
                {
                    continue;
                }

                foreach (var descendant in child.FindChildren<T>(false))
                {
                    yield return descendant;
                }
            }
        }

        private static DependencyObject GetParent(DependencyObject child)
        {
            if (child is Visual)
            {
                var visualParent = VisualTreeHelper.GetParent(child);
                if (visualParent != null)
                {
                    return visualParent;
                }
            }

            // Used when the object is not Visual or has no visual parent, so the walk goes on
            // through the logical tree.
            return LogicalTreeHelper.GetParent(child);
        }
    }
}
