/*
 * Shows a templated button with a DevExpress popup menu whose entries come from the
 * SplitButtonCommands collection. OnApplyTemplate fetches the two named template parts and fills
 * the popup from all commands present so far; afterwards the collection's change events add or
 * remove menu items as commands come and go. Commands also join this control's logical tree
 * through the collection's callbacks, and SplitButtonCommandFactory turns them into bar items.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Style.Controls.Shared;

namespace CYLATRO.Wawi.Style.Controls.Buttons;

[System.ComponentModel.DesignTimeVisible(true)]
[TemplatePart(Name = "PARTButton", Type = typeof(SimpleButton))]
[TemplatePart(Name = "PARTPopup", Type = typeof(PopupMenu))]
public class SplitButtonControl : System.Windows.Controls.Control
{
    #region Constructors

    static SplitButtonControl()
    {
        ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(SplitButtonControl),
            new PropertyMetadata(null));
        CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(SplitButtonControl),
            new PropertyMetadata(null));
        CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object),
            typeof(SplitButtonControl), new PropertyMetadata(null));
        DefaultStyleKeyProperty.OverrideMetadata(typeof(SplitButtonControl),
            new FrameworkPropertyMetadata(typeof(SplitButtonControl)));
    }

    /// <summary>
    /// A single factory is reused for every menu build; it holds no state between calls.
    /// </summary>
    private readonly SplitButtonCommandFactory _splitButtonCommandFactory = new();

    public SplitButtonControl()
    {
        // Each control gets its own command collection, and the change handler is wired in the
        // constructor, so it is in place before XAML content can add any items.
        SplitButtonCommands = new SplitButtonCommandCollection(AddChilds, RemoveChilds);
        SplitButtonCommands.CollectionChanged += HandleSplitButtonCommandChanged;
    }

    public const string PARTSimpleButton = "PARTButton";
    public const string PARTPopupMenu = "PARTPopup";

    private SimpleButton _simpleButton;
    private PopupMenu _popupMenu;

    public override void OnApplyTemplate()
    {
        // Direct casts are used, so a template part of the wrong type throws InvalidCastException
        // here.
        _simpleButton = (SimpleButton)GetTemplateChild(PARTSimpleButton);
        _popupMenu = (PopupMenu)GetTemplateChild(PARTPopupMenu);
        AddToContextMenu(SplitButtonCommands);
    }

    private void HandleSplitButtonCommandChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // Only Add and Remove change the menu; other actions such as Reset, Replace or Move leave
        // it as it is.
        switch (e.Action)
        {
            case NotifyCollectionChangedAction.Add:
                var addedMenuItems = e.NewItems?.OfType<SplitButtonCommand>();
                // An Add arriving before OnApplyTemplate has set _popupMenu is skipped here; those
                // entries are placed by OnApplyTemplate.
                if (_popupMenu != null)
                {
                    AddToContextMenu(addedMenuItems);
                }
                break;

            case NotifyCollectionChangedAction.Remove:
                var menuItemsToRemove = e.OldItems?.OfType<SplitButtonCommand>();
                RemoveFromContextMenu(menuItemsToRemove);
                break;
        }
    }

    private void RemoveFromContextMenu(IEnumerable<SplitButtonCommand> menuItemsToRemove)
    {
        foreach (var menuItem in menuItemsToRemove)
        {
            // Menu items are matched to commands by comparing BarItemName with the command's Name;
            // SingleOrDefault also throws if more than one item shares that name, and finding no
            // match raises the exception below.
            var menuEntryToRemove = _popupMenu.Items.Cast<BarItem>().SingleOrDefault(x => x.BarItemName == menuItem.Name);
            if (menuEntryToRemove == null)
            {
                throw new InvalidOperationException("Kein Eintrag zu dem Command gefunden. Wurde ein x:Name='' für den Command vergeben?");
            }
            _popupMenu.Items.Remove(menuEntryToRemove);
        }
    }

    private void AddToContextMenu(IEnumerable<SplitButtonCommand> menuItems)
    {
        // Builds bar items for the given commands, including nested submenus, and appends them in
        // order after the existing menu entries.
        _splitButtonCommandFactory.CreateBarItems(menuItems).ForEach(mi => _popupMenu.Items.Add(mi));
    }

    /// <summary>
    /// Passed to the collection to attach commands as logical children of this control, so they
    /// receive inherited values such as DataContext; RemoveChilds undoes this.
    /// </summary>
    private void AddChilds(ICollection<FrameworkContentElement> childs)
    {
        foreach (var child in childs)
        {
            AddLogicalChild(child);
        }
    }

    private void RemoveChilds(ICollection<FrameworkContentElement> childs)
    {
        foreach (var child in childs)
        {
            RemoveLogicalChild(child);
        }
    }

    #endregion

    #region Fields

    public static readonly DependencyProperty ContentProperty;
    public static readonly DependencyProperty CommandProperty;
    public static readonly DependencyProperty CommandParameterProperty;

    #endregion

    #region Properties

    [Bindable(false)]
    public SplitButtonCommandCollection SplitButtonCommands { get; }
    [Bindable(true, BindingDirection.OneWay)]
    public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    [Bindable(true, BindingDirection.OneWay)]
    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
    [Bindable(true, BindingDirection.OneWay)]
    public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

    #endregion
}
