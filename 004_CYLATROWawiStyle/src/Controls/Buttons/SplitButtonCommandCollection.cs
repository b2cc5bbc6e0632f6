/*
 * Typed collection of SplitButtonCommand items that passes the owner's logical-tree add and remove
 * callbacks straight to FrameworkElementCollection.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using CYLATRO.Wawi.Style.Controls.Shared;

namespace CYLATRO.Wawi.Style.Controls.Buttons;

public sealed class SplitButtonCommandCollection : FrameworkElementCollection<SplitButtonCommand>
{
    public SplitButtonCommandCollection(Action<ICollection<FrameworkContentElement>> addToLogicalTree, Action<ICollection<FrameworkContentElement>> removeFromLogicalTree) : base(addToLogicalTree, removeFromLogicalTree)
    {
    }
}
