/*
 * Fills a DevExpress LayoutGroup with one LayoutItem per element of a bound ItemsSource. Each
 * element is wrapped in a ContentControl that uses ItemTemplate, and its label uses LabelTemplate.
 * The group is cleared and rebuilt in GenerateLayoutItems in three cases: when the behavior
 * attaches, when ItemsSource is replaced, and when a source that implements
 * INotifyCollectionChanged raises CollectionChanged. GenerateLayoutItems does nothing until a
 * group is attached. As an IBehaviorCreator, the behavior can sit in a style and hand out copies
 * of itself.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.LayoutControl;
using CYLATRO.Framework.UI.WPF.Behaviors;
using CYLATRO.Wawi.Verkaufskanaele.Behaviors.Attached;

namespace CYLATRO.Wawi.Verkaufskanaele.Behaviors;

public sealed class LayoutGroupItemsSourceBehavior: BehaviorBase<LayoutGroup>,IBehaviorCreator
{
    #region [  Public Static Read Only Variables  ]

    /// <summary>
    /// The change callback moves the CollectionChanged subscription from the old source to the new
    /// one, then regenerates. ItemTemplate and LabelTemplate are plain properties, so changing them
    /// does not trigger a rebuild.
    /// </summary>
    public static DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource),typeof(IEnumerable),typeof(LayoutGroupItemsSourceBehavior),new PropertyMetadata(OnItemsSourcePropertyChanged));

    #endregion

    #region [  Private Read Only Variables  ]

    /// <summary>
    /// Per-instance lock object that both the clearing step and the refill step of the group's
    /// children take.
    /// </summary>
    private readonly object _generateLayoutItemsSyncRoot = new();

    #endregion

    #region [  Public Properties  ]

    public IEnumerable ItemsSource
    {
        get => (IEnumerable)GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty,value);
    }

    public DataTemplate ItemTemplate
    {
        get;
        set;
    }

    public DataTemplate LabelTemplate
    {
        get;
        set;
    }

    #endregion

    #region [  Protected Properties  ]

    /// <inheritdoc />
    protected override bool AllowAttachInDesignMode => true;

    #endregion

    #region [  Protected Methods  ]

    /// <inheritdoc />
    protected override void SubscribeForEvents(LayoutGroup control)
    {
        base.SubscribeForEvents(control);

        if ( ItemsSource is INotifyCollectionChanged notifyCollectionChanged )
        {
            // Removing before adding leaves a single handler when OnItemsSourcePropertyChanged has
            // already subscribed this source before attach.
            notifyCollectionChanged.CollectionChanged -= OnItemSourceCollectionChanged;
            notifyCollectionChanged.CollectionChanged += OnItemSourceCollectionChanged;
        }

        // Builds the first set of items, because a source set before attaching reached
        // GenerateLayoutItems while AssociatedObject was still null and created nothing.
        GenerateLayoutItems();
    }

    /// <inheritdoc />
    protected override void UnsubscribeFromEvents(LayoutGroup control)
    {
        if ( ItemsSource is INotifyCollectionChanged notifyCollectionChanged )
        {
            // Dropping the subscription on detach stops later collection changes from rebuilding a
            // group this behavior no longer owns.
            notifyCollectionChanged.CollectionChanged -= OnItemSourceCollectionChanged;
        }

        base.UnsubscribeFromEvents(control);
    }

    #endregion

    #region [  Private Methods  ]

    private void GenerateLayoutItems()
    {
        // Before attach there is no group to fill, and SubscribeForEvents calls this method again
        // once one exists.
        if ( AssociatedObject is null )
        {
            return;
        }

        lock ( _generateLayoutItemsSyncRoot )
        {
            // Children are cleared before the source is checked, so a null ItemsSource leaves the
            // group empty instead of showing stale items.
            AssociatedObject.Children.Clear();
        }

        if ( ItemsSource is null )
        {
            return;
        }

        lock ( _generateLayoutItemsSyncRoot )
        {
            if ( ItemsSource is null )
            {
                return;
            }

            // OfType<object> turns the non-generic source into a sequence and drops null elements,
            // and ToList takes a snapshot for the loop. For example, a source of [A, null, B]
            // yields two layout items, A and B.
            foreach ( object item in ItemsSource.OfType<object>().ToList() )
            {
                ContentControl contentControl = new()
                {
                    Content = item,
                    ContentTemplate = ItemTemplate,
                };

                // The element serves as data context, content and label at once, so both templates
                // bind against the same object.
                LayoutItem layoutItem = new()
                {
                    Content = contentControl,
                    DataContext = item,
                    Label = item,
                    LabelTemplate = LabelTemplate,
                };

                AssociatedObject.Children.Add(layoutItem);
            }
        }
    }

    private static void OnItemsSourcePropertyChanged(DependencyObject dependencyObject,DependencyPropertyChangedEventArgs args)
    {
        if ( dependencyObject is not LayoutGroupItemsSourceBehavior layoutGroupItemsSourceBehavior )
        {
            return;
        }

        if ( args.OldValue is INotifyCollectionChanged oldNotifyCollectionChanged )
        {
            // Unhooking the old source stops it from rebuilding this group after it has been
            // replaced.
            oldNotifyCollectionChanged.CollectionChanged -= layoutGroupItemsSourceBehavior.OnItemSourceCollectionChanged;
        }

        if ( args.NewValue is INotifyCollectionChanged newNotifyCollectionChanged )
        {
            newNotifyCollectionChanged.CollectionChanged += layoutGroupItemsSourceBehavior.OnItemSourceCollectionChanged;
        }

        layoutGroupItemsSourceBehavior.GenerateLayoutItems();
    }

    private void OnItemSourceCollectionChanged(object sender,NotifyCollectionChangedEventArgs e)
    {
        GenerateLayoutItems();
    }

    #endregion

    #region [  IBehaviorCreator - Members  ]

    /// <inheritdoc />
    public Behavior Create()
    {
        // Copies the current values into a new instance, so each element a style applies to gets
        // its own behavior. ItemsSource is copied as its current value and not as a binding.
        return new LayoutGroupItemsSourceBehavior
        {
            ItemsSource = ItemsSource,
            ItemTemplate = ItemTemplate,
            LabelTemplate = LabelTemplate,
        };
    }

    #endregion
}
