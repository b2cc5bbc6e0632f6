using System;

namespace CYLATRO.Data.Contracts.Annotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ListViewColumnSettingsAttribute : Attribute
    {
        /// <summary>
        /// These constants are the defaults for omitted arguments. An attribute with no arguments
        /// gives a hidden column that is still offered in the column chooser.
        /// </summary>
        public const int DefaultVisibleIndex = 9999;

        public const bool DefaultIsVisible = false;

        public const bool DefaultShowColumnInColumnChooser = true;

        public const double DefaultColumnWidth = double.NaN;

        public ListViewColumnSettingsAttribute(
            bool isVisible = DefaultIsVisible,
            bool showColumnInColumnChooser = DefaultShowColumnInColumnChooser,
            int visibleIndex = DefaultVisibleIndex,
            double columnWidth = DefaultColumnWidth)
        {
            this.IsVisible = isVisible;
            this.ShowColumnInColumnChooser = showColumnInColumnChooser;
            this.VisibleIndex = visibleIndex;
            this.ColumnWidth = columnWidth;
        }
        
        /// <summary>
        /// The form with a read-only flag; the display index is the visible index. The read-only
        /// flag comes after the index, so a positional (bool, bool, int) still means the column
        /// chooser flag above.
        /// </summary>
        public ListViewColumnSettingsAttribute(bool isVisible, int displayIndex, bool isReadOnly)
            : this(isVisible, DefaultShowColumnInColumnChooser, displayIndex)
        {
            this.IsReadOnly = isReadOnly;
        }

        public bool IsVisible { get; set; }

        public bool IsReadOnly { get; set; }

        public bool ShowColumnInColumnChooser { get; set; }

        public int VisibleIndex { get; set; }

        public double ColumnWidth { get; set; }

        /// <summary>
        /// This value is not a constructor parameter. It can only be set as a named argument and is
        /// false otherwise.
        /// </summary>
        public bool VisualizeAsCheckbox { get; set; }
    }
}
