namespace CYLATRO.Wawi.Style.Behaviors.LayoutControl
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    using DevExpress.Xpf.LayoutControl;

    using CYLATRO.Shared.Extensions;

    /// <summary>
    /// <see cref="LayoutGroupItemsSourceBehavior"/> fills a <see cref="LayoutGroup"/> with a content element for each item of <see cref="ItemsSource"/>.
    /// </summary>
    public sealed class LayoutGroupItemsSourceBehavior : BehaviorBase<LayoutGroup>
    {
        #region Constants and Fields

        /// <summary>
        /// Defines attribute <see cref="DisplayLayoutGroup"/>.
        /// </summary>
        public static readonly DependencyProperty DisplayLayoutGroupProperty = DependencyProperty.Register(
            "DisplayLayoutGroup",
            typeof(LayoutGroup),
            typeof(LayoutGroupItemsSourceBehavior),
            new PropertyMetadata(null));

        /// <summary>
        /// Defines attribute <see cref="ItemTemplateSelector"/>
        /// </summary>
        public static readonly DependencyProperty ItemTemplateSelectorProperty
            = DependencyProperty.Register(
                "ItemTemplateSelector",
                typeof(DataTemplateSelector),
                typeof(LayoutGroupItemsSourceBehavior),
                new UIPropertyMetadata(null));

        /// <summary>
        /// Defines attribute <see cref="ItemTemplate"/>.
        /// </summary>
        public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register(
            "ItemTemplate",
            typeof(DataTemplate),
            typeof(LayoutGroupItemsSourceBehavior),
            new UIPropertyMetadata(null));


        /// <summary>
        /// Defines attribute <see cref="ItemsSource"/>.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource",
            typeof(object),
            typeof(LayoutGroupItemsSourceBehavior),
            new UIPropertyMetadata(
                null,
                (d, e) => ((LayoutGroupItemsSourceBehavior)d).OnItemsSourceChanged(e.OldValue, e.NewValue)));

        /// <summary>
        /// Defines attribute <see cref="Orientation"/>.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register(
            "Orientation",
            typeof(Orientation),
            typeof(LayoutGroupItemsSourceBehavior),
            new UIPropertyMetadata(
                Orientation.Horizontal,
                (d, e) => ((LayoutGroupItemsSourceBehavior)d).OnOrientationChanged(e.OldValue, e.NewValue)));

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the layout group that displays the items.
        /// </summary>
        public LayoutGroup DisplayLayoutGroup
        {
            get
            {
                return (LayoutGroup)this.GetValue(DisplayLayoutGroupProperty);
            }

            set
            {
                this.SetValue(DisplayLayoutGroupProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the template selector.
        /// </summary>
        /// <value>The item template selector.</value>
        public DataTemplateSelector ItemTemplateSelector
        {
            get
            {
                return (DataTemplateSelector)this.GetValue(ItemTemplateSelectorProperty);
            }

            set
            {
                this.SetValue(ItemTemplateSelectorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the template applied to the content presenter.
        /// </summary>
        /// <value>The item template.</value>
        public DataTemplate ItemTemplate
        {
            get
            {
                return (DataTemplate)this.GetValue(ItemTemplateProperty);
            }

            set
            {
                this.SetValue(ItemTemplateProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the items source.
        /// </summary>
        public object ItemsSource
        {
            get
            {
                return this.GetValue(ItemsSourceProperty);
            }

            set
            {
                this.SetValue(ItemsSourceProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the orientation.
        /// </summary>
        public Orientation Orientation
        {
            get
            {
                return (Orientation)this.GetValue(OrientationProperty);
            }

            set
            {
                this.SetValue(OrientationProperty, value);
            }
        }
        #endregion



        #region Items host

        #region RawUpdateItemsHostInternal

        /// <summary>
        /// Rebuilds all items in the host according to the current <see cref="Orientation"/> and <see cref="ItemsSource"/>.
        /// </summary>
        private void RawUpdateItemsHostInternal()
        {
            // Orientation defaults to Horizontal, so a behavior with no orientation set uses the
            // two-column split.
            Orientation orientation = this.Orientation;

            // Clearing comes before the null check so that setting the source to null empties the
            // panel; DisplayLayoutGroup must be set before any rebuild, or this throws.
            this.DisplayLayoutGroup.Children.Clear();

            if (this.ItemsSource == null)
            {
                return;
            }

            // Any value other than the two handled ones leaves the panel empty.
            switch (orientation)
            {
                case Orientation.Horizontal:
                    // Horizontal spreads the items over two side-by-side columns, each stacking
                    // its entries vertically; the cast throws if the source is not enumerable.
                    this.Split((IEnumerable)this.ItemsSource);
                    break;

                case Orientation.Vertical:
                    // Vertical stacks every entry directly in the display group, with no column
                    // groups.
                    this.Append((IEnumerable)this.ItemsSource);
                    break;
            }
        }

        /// <summary>
        /// Splits the given <paramref name="collection"/> in half.
        /// </summary>
        /// <param name="collection">
        /// The collection.
        /// </param>
        private void Split(IEnumerable collection)
        {
            var layoutAsRow1 = new LayoutGroup
            {
                Orientation = Orientation.Vertical,
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch
            };

            var layoutAsRow2 = new LayoutGroup
            {
                Orientation = Orientation.Vertical,
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch
            };

            var counter = 0;
            ContentControl content1 = null;
            ContentControl content2 = null;

            // The counter is incremented before the test, so the 1st, 3rd, 5th item go to the
            // first column and the 2nd, 4th to the second; with 5 items the columns hold 3 and 2
            // entries.
            foreach (object item in collection)
            {
                if (++counter % 2 == 0)
                {
                    // Only the last entry created in each column is kept, so that it alone can be
                    // stretched afterwards.
                    content1 = this.CreateContent(item, layoutAsRow2);
                }
                else
                {
                    content2 = this.CreateContent(item, layoutAsRow1);
                }
            }

            // Entries are created top-aligned; stretching the last one in each column lets it fill
            // the column's remaining height.
            if (content1 != null)
            {
                content1.HorizontalAlignment = HorizontalAlignment.Stretch;
                content1.VerticalAlignment = VerticalAlignment.Stretch;
            }

            if (content2 != null)
            {
                content2.HorizontalAlignment = HorizontalAlignment.Stretch;
                content2.VerticalAlignment = VerticalAlignment.Stretch;
            }

            // With one item the second column would be empty, so only the first is added; with no
            // items an empty first column is still added.
            if (counter > 1)
            {
                this.DisplayLayoutGroup.Children.Add(layoutAsRow1);
                this.DisplayLayoutGroup.Children.Add(layoutAsRow2);
            }
            else
            {
                this.DisplayLayoutGroup.Children.Add(layoutAsRow1);
            }
        }

        /// <summary>
        /// Appends all child elements to presenter.
        /// </summary>
        /// <param name="collection">
        /// The collection.
        /// </param>
        private void Append(IEnumerable collection)
        {
            foreach (object item in collection)
            {
                this.CreateContent(item, this.DisplayLayoutGroup);
            }
        }

        /// <summary>
        /// Creates the content by item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="container">The container.</param>
        private ContentControl CreateContent(object item, LayoutGroup container)
        {
            CodeGuard.ArgumentNotNull(container, "container");
            CodeGuard.ArgumentNotNull(container, "container");

            // Each item is wrapped in its own ContentControl, which also becomes its data context
            // for the template.
            var content = new ContentControl { Content = item };

            content.HorizontalAlignment = HorizontalAlignment.Stretch;
            // Top alignment keeps entries at their natural height inside a column.
            content.VerticalAlignment = VerticalAlignment.Top;

            // OneTime means a template or selector changed after creation is not applied to
            // existing entries; it takes effect at the next full rebuild.
            var templateBinding = new Binding("ItemTemplate");
            templateBinding.Mode = BindingMode.OneTime;
            templateBinding.Source = this;

            content.SetBinding(ContentControl.ContentTemplateProperty, templateBinding);

            var selectorBinding = new Binding("ItemTemplateSelector");
            selectorBinding.Source = this;
            selectorBinding.Mode = BindingMode.OneTime;

            content.SetBinding(ContentControl.ContentTemplateSelectorProperty, selectorBinding);
            container.Children.Add(content);

            return content;
        }
        #endregion 

        #region BehaviorBase<LayoutGroup> implementation

        /// <summary>
        /// Registers for events.
        /// </summary>
        /// <param name="control">
        /// The control.
        /// </param>
        protected override void SubscribeForEvents(LayoutGroup control)
        {
        }

        /// <summary>
        /// Unregisters from events.
        /// </summary>
        /// <param name="control">
        /// The control.
        /// </param>
        protected override void UnsubscribeFromEvents(LayoutGroup control)
        {
        }
        #endregion

        #region Event handling and internal methods

        /// <summary>
        /// Called when items source has changed.
        /// </summary>
        /// <param name="oldValue">
        /// The old value.
        /// </param>
        /// <param name="newValue">
        /// The new value.
        /// </param>
        private void OnItemsSourceChanged(object oldValue, object newValue)
        {
            // Detaching from the old collection before attaching to the new one keeps a replaced
            // collection from still triggering rebuilds and from holding this behavior alive
            // through its event.
            var incc = oldValue as INotifyCollectionChanged;

            if (incc != null)
            {
                incc.CollectionChanged -= this.OnItemsSourceCollectionChanged;
            }

            incc = newValue as INotifyCollectionChanged;

            if (incc != null)
            {
                incc.CollectionChanged += this.OnItemsSourceCollectionChanged;
            }

            // The panel is rebuilt even when the new source does not raise change notifications,
            // so a plain list is shown once as it stands.
            this.RawUpdateItemsHostInternal();
        }

        /// <summary>
        /// Called when <see cref="ItemsSource"/> changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Every change, whatever its action, rebuilds the whole panel rather than adjusting
            // single entries, so the entry controls are recreated each time.
            this.RawUpdateItemsHostInternal();
        }

        /// <summary>
        /// Called when orientation changed.
        /// </summary>
        /// <param name="oldValue">
        /// The old value.
        /// </param>
        /// <param name="newValue">
        /// The new value.
        /// </param>
        private void OnOrientationChanged(object oldValue, object newValue)
        {
            // Without a source there is nothing to rearrange, so the rebuild is skipped.
            if (this.ItemsSource != null)
            {
                this.RawUpdateItemsHostInternal();
            }
        }
        #endregion 
        #endregion
    }
}
