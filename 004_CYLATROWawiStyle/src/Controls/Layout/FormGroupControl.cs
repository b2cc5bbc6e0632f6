using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;
using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Threading;
using CYLATRO.Wawi.Style.Controls.Editors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CYLATRO.Wawi.Style.Controls.Layout
{
    /// <summary>
    /// Aligns the labels of every labelled descendant, including those inside nested panels. It
    /// realigns after arranges and after text-size changes, coalesced by a debouncer.
    /// </summary>
    [DesignTimeVisible(true)]
    public class FormGroupControl : LayoutGroup
    {
        private readonly DebounceDispatcher _debounceDispatcher;
        private readonly FrameworkElements _elementsWithEvents = [];

        public FormGroupControl() => _debounceDispatcher = new DebounceDispatcher(80);

        protected override void OnUnloaded()
        {
            // Unsubscribe and forget the text boxes so a later load subscribes them afresh.
            UnregisterChildLayoutUpdates();
            _elementsWithEvents.Clear();
        }

        private void UnregisterChildLayoutUpdates() =>
            _elementsWithEvents.OfType<TextBoxControl>().ForEach(tbc => tbc.TextSizeChanged -= HandleTextSizeChanged);

        protected override Size OnArrange(Rect bounds)
        {
            // Each arrange only schedules a realignment, so a burst of arranges yields a single
            // run.
            Debounce();

            return base.OnArrange(bounds);
        }

        private void ReArrangeLayoutItems()
        {
            if (!IsItemLabelsAlignmentScope)
            {
                return;
            }

            // A set, so an item reached twice is aligned only once.
            var layoutItems = new HashSet<LayoutItem>();
            foreach (FrameworkElement element in GetLogicalChildren(true))
            {
                DetermineAddingToLayoutAlignment(layoutItems, element);
            }

            AlignItems(layoutItems);
        }

        private void AlignItems(HashSet<LayoutItem> layoutItems)
        {
            var frameworkElements = new FrameworkElements(layoutItems);
            LayoutProvider.AlignLayoutItemLabels(this, frameworkElements);
        }

        private void FindChildrenUsingLabel(HashSet<LayoutItem> layoutItems, Panel frameworkElement)
        {
            foreach (var child in frameworkElement.Children)
            {
                DetermineAddingToLayoutAlignment(layoutItems, child);
            }
        }

        private void DetermineAddingToLayoutAlignment(HashSet<LayoutItem> layoutItems, object child)
        {
            switch (child)
            {
                // Panel is matched first: a panel that also has a label is searched, not added.
                case Panel panel:
                    FindChildrenUsingLabel(layoutItems, panel);
                    break;

                case IHasLabel hasLabel:
                    layoutItems.Add(hasLabel.LayoutItemControl);
                    if (hasLabel is TextBoxControl textBox && !_elementsWithEvents.Contains(textBox))
                    {
                        // Removing before adding guarantees one subscription per text box.
                        textBox.TextSizeChanged -= HandleTextSizeChanged;
                        textBox.TextSizeChanged += HandleTextSizeChanged;
                        _elementsWithEvents.Add(textBox);
                    }
                    break;

                case LayoutItem layoutItem:
                    layoutItems.Add(layoutItem);
                    break;
            }
        }

        private void HandleTextSizeChanged(object sender, System.EventArgs e) => Debounce();

        private void Debounce()
        {
            _debounceDispatcher.Debounce(() => ExecuteAction.OnUIThread(ReArrangeLayoutItems));
        }
    }
}
