/*
 * Turns a tree of SplitButtonCommand objects into DevExpress bar items for a popup menu.
 * CreateBarItems walks the tree depth-first: a command whose nested commands yield items becomes a
 * submenu holding them, and any other command becomes a button, separator or header chosen by its
 * type. Bound properties on an entry are reapplied as bindings on the created button, so later
 * source changes still reach it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Bars;
using BarItemSeparator = DevExpress.Xpf.Bars.BarItemSeparator;

namespace CYLATRO.Wawi.Style.Controls.Buttons;

internal sealed class SplitButtonCommandFactory
{
    internal IEnumerable<BarItem> CreateBarItems(IEnumerable<SplitButtonCommand> buttonCommands)
    {
        // An empty input returns an empty sequence, which is also how the recursion stops at
        // commands with no nested commands.
        if (!buttonCommands.Any())
        {
            return Enumerable.Empty<BarItem>();
        }
        var createdBarItems = new List<BarItem>();
        foreach (var splitButtonCommand in buttonCommands)
        {
            var barItemChilds = CreateBarItems(splitButtonCommand.SplitButtonCommands);
            // Children take precedence over the type. Example: command A with nested Entry B and
            // Separator C yields a BarSubItem with A's content holding a BarButtonItem and a
            // BarItemSeparator.
            if (barItemChilds.Any())
            {
                var barSubItem = CreateBarSubItemWithChilds(splitButtonCommand, barItemChilds);
                createdBarItems.Add(barSubItem);
                continue;
            }
            var barItem = CreateBarItem(splitButtonCommand);
            createdBarItems.Add(barItem);
        }
        return createdBarItems;
    }

    private BarItem CreateBarItem(SplitButtonCommand splitButtonCommand)
    {
        switch (splitButtonCommand.SplitButtonCommandType)
        {
            case SplitButtonCommandType.Entry:
                return CreateBarButtonItem(splitButtonCommand);

            case SplitButtonCommandType.Separator:
                return new BarItemSeparator();

            // A header gets the current Content value copied, not its binding.
            case SplitButtonCommandType.Header:
                var barItemMenuHeader = new BarItemMenuHeader();
                barItemMenuHeader.Content = splitButtonCommand.Content;
                return barItemMenuHeader;

            // Thrown for any SplitButtonCommandType value not matched above.
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    private BarButtonItem CreateBarButtonItem(SplitButtonCommand splitButtonCommand)
    {
        var barButtonItem = new BarButtonItem();

        // When Content is bound, the same Binding definition is set on the bar item, so the item
        // gets its own binding and follows source changes; otherwise the current value is copied
        // once. Command and CommandParameter below follow the same rule.
        var contentBindingExpression = splitButtonCommand.GetBindingExpression(SplitButtonCommand.ContentProperty);
        if (contentBindingExpression != null)
        {
            barButtonItem.SetBinding(global::DevExpress.Xpf.Bars.BarItem.ContentProperty, contentBindingExpression.ParentBinding);
        }
        else
        {
            barButtonItem.Content = splitButtonCommand.Content;
        }

        var commandBindingExpression = splitButtonCommand.GetBindingExpression(SplitButtonCommand.CommandProperty);
        if (commandBindingExpression != null)
        {
            barButtonItem.SetBinding(global::DevExpress.Xpf.Bars.BarItem.CommandProperty, commandBindingExpression.ParentBinding);
        }
        else
        {
            barButtonItem.Command = splitButtonCommand.Command;
        }

        var commandParameterBindingExpression = splitButtonCommand.GetBindingExpression(SplitButtonCommand.CommandParameterProperty);
        if (commandParameterBindingExpression != null)
        {
            barButtonItem.SetBinding(global::DevExpress.Xpf.Bars.BarItem.CommandParameterProperty, commandParameterBindingExpression.ParentBinding);
        }
        else
        {
            barButtonItem.CommandParameter = splitButtonCommand.CommandParameter;
        }

        return barButtonItem;
    }

    private BarSubItem CreateBarSubItemWithChilds(SplitButtonCommand splitButtonCommand, IEnumerable<BarItem> potentialChildItems)
    {
        // Only the current Content value is copied; the submenu itself carries no command.
        var barSubItem = new BarSubItem
        {
            Content = splitButtonCommand.Content
        };

        foreach (var childItem in potentialChildItems)
        {
            barSubItem.Items.Add(childItem);
        }

        return barSubItem;
    }

    internal BarItemSeparator CreateSeparator()
    {
        return new BarItemSeparator();
    }
}
