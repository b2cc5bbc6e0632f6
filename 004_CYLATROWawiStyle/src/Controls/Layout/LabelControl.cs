using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace CYLATRO.Wawi.Style.Controls.Layout
{
    /// <summary>
    /// Look-less coloured label with no logic of its own. Text, colour, display mode and the remove
    /// button take effect only through the theme template.
    /// </summary>
    [DesignTimeVisible(true)]
    public sealed class LabelControl : Control
    {
        /// <summary>
        /// Without this key the control falls back to the plain Control style, which has no
        /// template and draws nothing.
        /// </summary>
        static LabelControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(LabelControl),
                new FrameworkPropertyMetadata(typeof(LabelControl)));
        }

        #region Public Fields

        /// <summary>
        /// Identifies the <see cref="LabelText"/> dependency property
        /// </summary>
        public static readonly System.Windows.DependencyProperty LabelTextProperty =
            System.Windows.DependencyProperty.Register(nameof(LabelText),
                typeof(string), typeof(LabelControl), new System.Windows.PropertyMetadata(null));

        /// <summary>
        /// Identifies the <see cref="LabelColor"/> dependency property
        /// </summary>
        public static readonly DependencyProperty LabelColorProperty = DependencyProperty.Register(
            nameof(LabelColor), typeof(Color), typeof(LabelControl), new PropertyMetadata(default(Color)));

        /// <summary>
        /// Identifies the <see cref="LabelDisplayMode"/> dependency property
        /// </summary>
        public static readonly DependencyProperty LabelDisplayModeProperty = DependencyProperty.Register(
            nameof(LabelDisplayMode), typeof(LabelDisplayMode), typeof(LabelControl),
            new PropertyMetadata(LabelDisplayMode.Label));

        /// <summary>
        /// Identifies the <see cref="ShowRemoveButton"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ShowRemoveButtonProperty = DependencyProperty.Register(
            nameof(ShowRemoveButton), typeof(bool), typeof(LabelControl), new PropertyMetadata(default(bool)));

        /// <summary>
        /// Identifies the <see cref="RemoveLabelCommand"/> dependency property
        /// </summary>
        public static readonly System.Windows.DependencyProperty RemoveLabelCommandProperty =
            System.Windows.DependencyProperty.Register(nameof(RemoveLabelCommand),
                typeof(ICommand), typeof(LabelControl), new System.Windows.PropertyMetadata(null));

        /// <summary>
        /// Identifies the <see cref="RemoveLabelCommandParameter"/> dependency property
        /// </summary>
        public static readonly DependencyProperty RemoveLabelCommandParameterProperty = DependencyProperty.Register(
            nameof(RemoveLabelCommandParameter), typeof(object), typeof(LabelControl), new PropertyMetadata(null));

        #endregion Public Fields

        #region Public Properties

        [Bindable(true)]
        public object? RemoveLabelCommandParameter
        {
            get => GetValue(RemoveLabelCommandParameterProperty);
            set => SetValue(RemoveLabelCommandParameterProperty, value);
        }

        [Bindable(true)]
        public ICommand? RemoveLabelCommand
        {
            get => (ICommand?)GetValue(RemoveLabelCommandProperty);
            set => SetValue(RemoveLabelCommandProperty, value);
        }

        [Bindable(true)]
        public LabelDisplayMode LabelDisplayMode
        {
            get => (LabelDisplayMode)GetValue(LabelDisplayModeProperty);
            set => SetValue(LabelDisplayModeProperty, value);
        }

        /// <summary>
        /// default(Color) has every channel at zero, alpha included, so the default colour is fully
        /// transparent.
        /// </summary>
        [Bindable(true)]
        public Color LabelColor
        {
            get => (Color)GetValue(LabelColorProperty);
            set => SetValue(LabelColorProperty, value);
        }

        [Bindable(true)]
        public string? LabelText
        {
            get => (string?)GetValue(LabelTextProperty);
            set => SetValue(LabelTextProperty, value);
        }

        [Bindable(true)]
        public bool ShowRemoveButton
        {
            get => (bool)GetValue(ShowRemoveButtonProperty);
            set => SetValue(ShowRemoveButtonProperty, value);
        }

        #endregion Public Properties
    }
}
