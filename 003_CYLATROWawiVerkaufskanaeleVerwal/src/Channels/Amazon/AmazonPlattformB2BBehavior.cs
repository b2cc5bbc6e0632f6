/*
 * Fills a DevExpress LayoutGroup with one labelled LayoutItem per assignment row, each rendering
 * the row through ItemTemplate inside a ContentControl. Setting ItemsSource moves the
 * collection-changed subscription from the old collection to the new one and rebuilds the group. A
 * later collection change or the first hook-up also rebuilds it. Each rebuild clears the group's
 * children and regenerates every item, so rows are never updated in place.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.LayoutControl;
using CYLATRO.Wawi.Style.Behaviors;
using CYLATRO.Wawi.Verkaufskanaele.Behaviors.Attached;
using System.Windows;
using System.Windows.Controls;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon
{
    internal class AmazonPlattformB2BBehavior : BehaviorBase<LayoutGroup>, IBehaviorCreator
    {
        /// <summary>
        /// Serializes clearing and refilling of the group's children within this instance.
        /// </summary>
        private readonly object _generateLayoutItemsSyncRoot = new object();

        /// <summary>
        /// The callback runs on every assignment, including null, and keeps the collection
        /// subscription and the built items in step with the new value.
        /// </summary>
        public static DependencyProperty ItemsSourceProperty = DependencyProperty
            .Register(nameof(ItemsSource), typeof(IEnumerable<AmazonB2BAssignmentViewData>), typeof(AmazonPlattformB2BBehavior), new PropertyMetadata(new PropertyChangedCallback(OnItemsSourcePropertyChanged)));

        public IEnumerable<AmazonB2BAssignmentViewData> ItemsSource
        {
            get => (IEnumerable<AmazonB2BAssignmentViewData>) GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate { get; set; }

        protected override bool AllowAttachInDesignMode => true;

        /// <summary>
        /// A source assigned before the behavior was attached gets its rows once the group is there.
        /// </summary>
        protected override void OnFirstHookUp(LayoutGroup target)
        {
            base.OnFirstHookUp(target);
            GenerateLayoutItems();
        }

        /// <summary>
        /// Returns a fresh instance with the same source and template; assigning ItemsSource on the
        /// copy subscribes it through the property callback.
        /// </summary>
        public Behavior Create()
        {
            return new AmazonPlattformB2BBehavior
            {
                ItemsSource = ItemsSource,
                ItemTemplate = ItemTemplate
            };
        }

        private void GenerateLayoutItems()
        {
            // Without an attached group there is nothing to fill, and the build is skipped.
            if (AssociatedObject == null)
            {
                return;
            }
            lock (_generateLayoutItemsSyncRoot)
            {
                // Clearing happens even when the source is null, so removing the source leaves the
                // group empty.
                AssociatedObject.Children.Clear();
            }

            if (ItemsSource == null)
            {
                return;
            }
            lock (_generateLayoutItemsSyncRoot)
            {
                // Checked again inside the lock because the source may have changed between the
                // first check and taking the lock.
                if (ItemsSource == null)
                {
                    return;
                }

                // ToList takes a snapshot, so adding children does not happen while the live
                // collection is being enumerated.
                foreach (var item in ItemsSource.ToList())
                {
                    var contentControl = new ContentControl
                    {
                        Content = item,
                        ContentTemplate = ItemTemplate
                    };
                    // The row becomes the DataContext of the layout item, and its platform name
                    // becomes the item's label.
                    var layoutItem = new LayoutItem
                    {
                        Content = contentControl,
                        DataContext = item,
                        Label = item.PlattformName
                    };

                    AssociatedObject.Children.Add(layoutItem);
                }
            }
        }

        private static void OnItemsSourcePropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            var behavior = dependencyObject as AmazonPlattformB2BBehavior;
            if (behavior != null)
            {
                // Detaching from the replaced collection stops it from rebuilding this behavior's
                // group later.
                if (args.OldValue is INotifyCollectionChanged oldValueNotifyCollectionChanged)
                {
                    oldValueNotifyCollectionChanged.CollectionChanged -= behavior.OnItemSourceCollectionChanged;
                }
                if (args.NewValue is INotifyCollectionChanged newValueNotifyCollectionChanged)
                {
                    newValueNotifyCollectionChanged.CollectionChanged += behavior.OnItemSourceCollectionChanged;
                }

                behavior.GenerateLayoutItems();
            }
        }

        /// <summary>
        /// Any kind of change, whether add, remove or reset, triggers a full rebuild rather than an
        /// incremental update.
        /// </summary>
        private void OnItemSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            GenerateLayoutItems();
        }
    }
}
