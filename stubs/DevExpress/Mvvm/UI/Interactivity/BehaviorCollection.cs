// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Mvvm.UI.Interactivity.BehaviorCollection.
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Collections.Specialized;

namespace DevExpress.Mvvm.UI.Interactivity;

/// <summary>The behaviours attached to one element (compile-only stand-in).</summary>
public sealed class BehaviorCollection : FreezableCollection<Behavior>
{
    public BehaviorCollection()
    {
        // Behaviours added to the collection attach to its owner, removed ones detach.
        ((INotifyCollectionChanged)this).CollectionChanged += (_, e) =>
        {
            foreach (Behavior behavior in e.OldItems ?? Array.Empty<Behavior>())
            {
                behavior.Detach();
            }

            foreach (Behavior behavior in e.NewItems ?? Array.Empty<Behavior>())
            {
                if (Owner != null)
                {
                    behavior.Attach(Owner);
                }
            }
        };
    }

    internal DependencyObject Owner { get; set; }

    protected override Freezable CreateInstanceCore() => new BehaviorCollection();
}
