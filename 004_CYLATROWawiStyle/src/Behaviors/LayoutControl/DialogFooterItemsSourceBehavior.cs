/*
 * Mirrors an items collection into the children of a LayoutGroup. Each item is wrapped in a
 * ContentControl that uses ContentTemplate or ContentTemplateSelector. The children go into
 * DisplayLayoutGroup, a separate property, and not into the group the behavior is attached to. The
 * whole child list is rebuilt whenever ItemsSource is replaced and, if the source raises
 * CollectionChanged, on every change of it.
 */
namespace CYLATRO.Wawi.Style.Behaviors.LayoutControl;

using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

using DevExpress.Xpf.LayoutControl;

internal sealed class DialogFooterItemsSourceBehavior : BehaviorBase<LayoutGroup>
{
    public static readonly DependencyProperty DisplayLayoutGroupProperty =
        DependencyProperty.Register(nameof(DisplayLayoutGroup), typeof(LayoutGroup),
            typeof(DialogFooterItemsSourceBehavior), new PropertyMetadata(null));

    public static readonly DependencyProperty ItemTemplateSelectorProperty =
        DependencyProperty.Register(nameof(ItemTemplateSelector), typeof(DataTemplateSelector),
            typeof(DialogFooterItemsSourceBehavior), new PropertyMetadata(null));

    public static readonly DependencyProperty ItemTemplateProperty =
        DependencyProperty.Register(nameof(ItemTemplate), typeof(DataTemplate),
            typeof(DialogFooterItemsSourceBehavior), new PropertyMetadata(null));

    /// <summary>
    /// The static callback forwards the old and new values to the owning instance. It does not fire
    /// when the same reference is assigned again.
    /// </summary>
    public static readonly DependencyProperty ItemsSourceProperty =
        DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(DialogFooterItemsSourceBehavior),
            new PropertyMetadata(null, (d, e) =>
            {
                ((DialogFooterItemsSourceBehavior)d).HandleItemsSourceChanged(e.OldValue, e.NewValue);
            }));

    public static readonly DependencyProperty ContentTemplateSelectorProperty =
        DependencyProperty.Register(nameof(ContentTemplateSelector), typeof(DataTemplateSelector),
            typeof(DialogFooterItemsSourceBehavior), new PropertyMetadata(null));

    public static readonly DependencyProperty ContentTemplateProperty =
        DependencyProperty.Register(nameof(ContentTemplate), typeof(DataTemplate),
            typeof(DialogFooterItemsSourceBehavior), new PropertyMetadata(null));

    public LayoutGroup DisplayLayoutGroup
    {
        get => (LayoutGroup)GetValue(DisplayLayoutGroupProperty);
        set => SetValue(DisplayLayoutGroupProperty, value);
    }

    public DataTemplateSelector ItemTemplateSelector
    {
        get => (DataTemplateSelector)GetValue(ItemTemplateSelectorProperty);
        set => SetValue(ItemTemplateSelectorProperty, value);
    }

    public DataTemplate ItemTemplate
    {
        get => (DataTemplate)GetValue(ItemTemplateProperty);
        set => SetValue(ItemTemplateProperty, value);
    }

    public object ItemsSource
    {
        get => GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    public DataTemplateSelector ContentTemplateSelector
    {
        get => (DataTemplateSelector)GetValue(ContentTemplateSelectorProperty);
        set => SetValue(ContentTemplateSelectorProperty, value);
    }

    public DataTemplate ContentTemplate
    {
        get => (DataTemplate)GetValue(ContentTemplateProperty);
        set => SetValue(ContentTemplateProperty, value);
    }

    /// <summary>
    /// The handler is removed from the old collection before it is added to the new one, so a
    /// replaced collection no longer triggers rebuilds. A plain IEnumerable with no change
    /// notification is still laid out once here.
    /// </summary>
    private void HandleItemsSourceChanged(object oldValue, object newValue)
    {
        if (oldValue is INotifyCollectionChanged oldObservableCollection)
        {
            oldObservableCollection.CollectionChanged -= HandleItemsSourceCollectionChanged;
        }

        if (newValue is INotifyCollectionChanged newObservableCollection)
        {
            newObservableCollection.CollectionChanged += HandleItemsSourceCollectionChanged;
        }

        ArrangeChildren();
    }

    private void HandleItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        ArrangeChildren();
    }

    /// <summary>
    /// Rebuilds from scratch: it clears the group and then adds a fresh ContentControl for each
    /// item. For example, adding one item to a three-item source discards three controls and
    /// creates four. DisplayLayoutGroup must be set before ItemsSource gets a value, or Clear
    /// throws. A non-null ItemsSource that is not IEnumerable throws InvalidCastException.
    /// </summary>
    private void ArrangeChildren()
    {
        var collection = (System.Collections.IEnumerable)ItemsSource;
        DisplayLayoutGroup.Children.Clear();
        // A null source leaves the group empty.
        if (collection == null)
        {
            return;
        }

        // The templates are read once per rebuild. Changing ContentTemplate or
        // ContentTemplateSelector later affects only the controls built by the next rebuild.
        var templateSelector = ContentTemplateSelector;
        var template = ContentTemplate;
        foreach (var item in collection)
        {
            var contentControl = CreateContentControl(item, template, templateSelector);
            DisplayLayoutGroup.Children.Add(contentControl);
        }
    }

    /// <summary>
    /// The wrapper stretches across the width and aligns to the top. IsTabStop is false so keyboard
    /// focus skips the wrapper itself.
    /// </summary>
    private ContentControl CreateContentControl(object content, DataTemplate contentTemplate,
        DataTemplateSelector templateSelector)
    {
        return new ContentControl
        {
            Content = content,
            HorizontalAlignment = HorizontalAlignment.Stretch,
            VerticalAlignment = VerticalAlignment.Top,
            ContentTemplate = contentTemplate,
            ContentTemplateSelector = templateSelector,
            IsTabStop = false
        };
    }
}
