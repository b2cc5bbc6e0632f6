// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Core.ObservableCollectionCore<T>.
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace DevExpress.Xpf.Core;

/// <summary>An observable collection (compile-only stand-in).</summary>
public class ObservableCollectionCore<T> : ObservableCollection<T>
{
    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) => base.OnCollectionChanged(e);
}
