/*
 * Keeps an observable collection in step with a logical tree by passing added, removed and
 * replaced items to the two callbacks given to the constructor. Every item is cast to
 * FrameworkContentElement, so an item of any other type makes the cast fail when the collection
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Core;

namespace CYLATRO.Wawi.Style.Controls.Shared;

public class FrameworkElementCollection<TCustomization>(
    Action<ICollection<FrameworkContentElement>> addToLogicalTree,
    Action<ICollection<FrameworkContentElement>> removeFromLogicalTree) : ObservableCollectionCore<TCustomization>
{
    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
        // Move and Reset are not passed on; items dropped by Clear are removed in ClearItems.
        switch (e.Action)
        {
            case NotifyCollectionChangedAction.Add:
                addToLogicalTree.Invoke(e.NewItems.Cast<FrameworkContentElement>().ToArray());
                break;

            case NotifyCollectionChangedAction.Remove:
                removeFromLogicalTree.Invoke(e.OldItems.Cast<FrameworkContentElement>().ToArray());
                break;

            case NotifyCollectionChangedAction.Replace:
                removeFromLogicalTree.Invoke(e.OldItems.Cast<FrameworkContentElement>().ToArray());
                addToLogicalTree.Invoke(e.NewItems.Cast<FrameworkContentElement>().ToArray());
                break;
        }
    }

    protected override void ClearItems()
    {
        // The items are captured before base.ClearItems empties the collection, because
        // OnCollectionChanged ignores Reset. This lets them still be taken out of the logical tree
        // afterwards.
        var removed = this.Cast<FrameworkContentElement>().ToArray();
        base.ClearItems();
        removeFromLogicalTree.Invoke(removed);
    }
}
