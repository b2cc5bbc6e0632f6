using DevExpress.Xpf.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Text.RegularExpressions;

namespace CYLATRO.Wawi.Style.Controls.Layout
{
    /// <summary>
    /// Text with inline controls: each "{Name}" in Text is replaced by the content of the Controls
    /// template with that Name. For example, "Order {Qty} pieces" gives TextBlock "Order ", then
    /// the Qty control, then TextBlock " pieces".
    /// </summary>
    [DesignTimeVisible(true)]
    [DefaultProperty("Controls")]
    [ContentProperty("Controls")]
    public class TextContainerControl : Control
    {
        #region Public Fields

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register(nameof(Text), typeof(string), typeof(TextContainerControl),
                new FrameworkPropertyMetadata(null,
                    FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender,
                    TextPropertyChangedCallback));

        public static readonly DependencyProperty ControlsInternalProperty =
            DependencyProperty.Register(nameof(ControlsInternal), typeof(ObservableCollection<UIElement>),
                typeof(TextContainerControl), new PropertyMetadata(null));

        #endregion Public Fields

        #region Private Fields

        /// <summary>
        /// A placeholder is a brace-wrapped run without spaces: "{Qty}" matches, but "{Q ty}" does
        /// not.
        /// </summary>
        private static readonly Regex ControlRegex = new Regex("([{][^ ]*?[}])", RegexOptions.Compiled);

        private const string ControlReplacement = "###@###";

        #endregion Private Fields

        #region Public Constructors

        static TextContainerControl() => DefaultStyleKeyProperty.OverrideMetadata(typeof(TextContainerControl),
            new FrameworkPropertyMetadata(typeof(TextContainerControl)));

        public TextContainerControl()
        {
            // Only in the designer. A failing theme is ignored so the designer still loads.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                try
                {
                    ThemeManager.SetThemeName(this, "Office2013");
                }
                catch
                {
                }
            }

            Controls = [];
            ControlsInternal = [];

            // Template changes rebuild the parts just as Text changes do.
            Controls.CollectionChanged += Controls_CollectionChanged;
        }

        #endregion Public Constructors

        #region Public Properties

        public ObservableCollection<NamedDataTemplate> Controls { get; }

        [Bindable(true)]
        [Localizability(LocalizationCategory.Text)]
        [Localizable(true)]
        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        [Bindable(false)]
        [Browsable(false)]
        public ObservableCollection<UIElement> ControlsInternal
        {
            get => (ObservableCollection<UIElement>)GetValue(ControlsInternalProperty);
            set => SetValue(ControlsInternalProperty, value);
        }

        #endregion Public Properties

        #region Private Methods

        private static void TextPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((TextContainerControl)d).ReloadItems();
        }

        private void Controls_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            ReloadItems();
        }
        
        private void ReloadItems()
        {
            // Every reload starts over: old parts are dropped and templates load fresh content.
            ControlsInternal.Clear();

            if (string.IsNullOrEmpty(Text))
            {
                return;
            }

            var matches = ControlRegex.Matches(Text);

            var replacedText = Text;
            foreach (Match match in matches)
            {
                replacedText = replacedText.Replace(match.Value, ControlReplacement);
            }

            // Empty parts, such as text starting with a placeholder, add no TextBlock but still
            // take their placeholder.
            var parts = replacedText.Split([ControlReplacement], StringSplitOptions.None);

            var index = 0;

            foreach (var part in parts)
            {
                if (!string.IsNullOrEmpty(part))
                {
                    ControlsInternal.Add(
                        new TextBlock
                        {
                            Margin = new Thickness(5, 0, 5, 0),
                            Text = part,
                            VerticalAlignment = VerticalAlignment.Center
                        });
                }

                if (matches.Count <= index)
                {
                    continue;
                }

                var controlName = matches[index].Value;

                // Names compare case-sensitively. Duplicate template names make SingleOrDefault
                // throw, and an unknown name or non-UIElement content adds nothing.
                if (Controls
                        .SingleOrDefault(x => string.Equals(x.Name, controlName.Replace("{", string.Empty).Replace("}", string.Empty), StringComparison.InvariantCulture))?
                        .LoadContent() is UIElement element)
                {
                    ControlsInternal.Add(element);
                }

                // Advances even when no control was added, so later placeholders stay paired with
                // their parts.
                index++;
            }
        }
        
        #endregion
    }
    
    public class NamedDataTemplate : System.Windows.DataTemplate
    {
        public string Name { get; set; }
    }
}
