/*
 * Draws a single glyph from a font embedded in the assembly and shows it as the image of an Image
 * control, with extra settings for spinning, rotating and flipping. Whenever Icon or Foreground
 * changes, one shared callback redraws the glyph into a DrawingImage and assigns it to Source, so
 * both values always go into the image together. The Spin, SpinDuration and Rotation callbacks
 * choose between SpinForward, StopSpinning and ResetRotation. Rotation changes are ignored while
 * spinning, and duration changes matter only while spinning. Negative durations and out-of-range
 * angles are coerced before any callback sees them.
 */
namespace CYLATRO.Wawi.Style.Controls.Iconic
{
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;


    public class ImageIcon :
        Image,
        ISpinable,
        IRotatable,
        IFlippable
    {
        /// <summary>
        /// Foreground and Icon share one change callback, which rebuilds the whole image. It runs
        /// only when a value changes, so Source stays unset while both keep their defaults.
        /// </summary>
        public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register(
            nameof(Foreground),
            typeof(Brush),
            typeof(ImageIcon),
            new PropertyMetadata(
                Brushes.Black,
                CreateImageSource));

        public static readonly DependencyProperty IconProperty = DependencyProperty.Register(
            nameof(Icon),
            typeof(FontIcons),
            typeof(ImageIcon),
            new PropertyMetadata(
                FontIcons.None,
                CreateImageSource));

        public static readonly DependencyProperty SpinProperty = DependencyProperty.Register(
            nameof(Spin),
            typeof(bool),
            typeof(ImageIcon),
            new PropertyMetadata(
                false,
                HandleSpinChange));

        /// <summary>
        /// The coerce step runs before UpdateSpin, so a negative duration reaches the callback
        /// already turned into 0.0.
        /// </summary>
        public static readonly DependencyProperty SpinDurationProperty = DependencyProperty.Register(
            nameof(SpinDuration),
            typeof(double),
            typeof(ImageIcon),
            new PropertyMetadata(
                1.0,
                UpdateSpin,
                SanitizeSpinDuration));

        /// <summary>
        /// Coerced into the range 0 to 360 before UpdateRotation runs; for example, -30 becomes 0.0
        /// and 400 becomes 360.0.
        /// </summary>
        public static readonly DependencyProperty RotationProperty = DependencyProperty.Register(
            nameof(Rotation),
            typeof(double),
            typeof(ImageIcon),
            new PropertyMetadata(
                0.0,
                UpdateRotation,
                ClampRotation));

        public static readonly DependencyProperty FlipOrientationProperty = DependencyProperty.Register(
            nameof(FlipOrientation),
            typeof(FlipOrientation),
            typeof(ImageIcon),
            new PropertyMetadata(
                FlipOrientation.Normal,
                UpdateFlip));


        /// <summary>
        /// Loaded once from the assembly's resources and shared by every instance; the part after #
        /// names the font family inside the file.
        /// </summary>
        private static readonly FontFamily IconFontFamily = new FontFamily(
            new System.Uri("pack://application:,,,/CYLATRO.Wawi.Style;component/Assets/Seti.ttf"),
            "./#Seti");


        private static readonly Typeface IconTypeFace = new Typeface(
            IconFontFamily,
            FontStyles.Normal,
            FontWeights.Normal,
            FontStretches.Normal);


        public Brush Foreground
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => (Brush)GetValue(ForegroundProperty);

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetValue(ForegroundProperty, value);
        }


        public FontIcons Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => (FontIcons)GetValue(IconProperty);

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetValue(IconProperty, value);
        }


        public bool Spin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => (bool)GetValue(SpinProperty);

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetValue(SpinProperty, value);
        }


        public double SpinDuration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => (double)GetValue(SpinDurationProperty);

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetValue(SpinDurationProperty, value);
        }


        public double Rotation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => (double)GetValue(RotationProperty);

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetValue(RotationProperty, value);
        }


        public FlipOrientation FlipOrientation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => (FlipOrientation)GetValue(FlipOrientationProperty);

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetValue(FlipOrientationProperty, value);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ImageSource CreateImageSource(FontIcons icon, Brush foregroundBrush)
        {
            // The enum's numeric value is used directly as a Unicode code point. It must lie
            // outside the surrogate range and be at most 0x10FFFF, or ConvertFromUtf32 throws.
            var text = char.ConvertFromUtf32((int)icon);

            var canvas = new DrawingVisual();

            using (var dc = canvas.RenderOpen())
            {
                // Center alignment puts the middle of the glyph at x = 0. The DrawingImage takes
                // its bounds from what was drawn, so the half left of zero is kept. The size of
                // 100 only sets the drawing's own coordinates; the Image scales the result for
                // layout.
                var fmtText = new FormattedText(text, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, IconTypeFace, 100, foregroundBrush)
                {
                    TextAlignment = TextAlignment.Center
                };

                dc.DrawText(fmtText, new Point(0, 0));
            }

            // Drawing is read only after the using block has closed the context, which is the step
            // that commits what was drawn.
            var drawing = canvas.Drawing;
            var src = new DrawingImage(drawing);
            return src;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void HandleSpinChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ImageIcon spinIcon)
            {
                if (((bool)e.NewValue))
                {
                    spinIcon.SpinForward();
                }
                else
                {
                    spinIcon.StopSpinning();
                    spinIcon.ResetRotation();
                }
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void UpdateSpin(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Duration changes matter only while spinning. The running spin is stopped and started
            // again so the new value takes effect; for example, going from 1.0 to 2.0 while Spin
            // is true restarts it. While Spin is false, nothing happens here.
            if (d is not ImageIcon spinIcon || !spinIcon.Spin || e.NewValue is not double || e.NewValue.Equals(e.OldValue))
            {
                return;
            }

            spinIcon.StopSpinning();
            spinIcon.SpinForward();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object SanitizeSpinDuration(DependencyObject d, object baseValue)
        {
            var duration = (double)baseValue;
            return duration < 0.0 ? 0.0 : baseValue;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void UpdateRotation(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // While Spin is true, a new Rotation is only stored. ResetRotation is next called when
            // Spin is switched off, from HandleSpinChange.
            if (d is not ImageIcon rotatableIcon || rotatableIcon.Spin || e.NewValue is not double || e.NewValue.Equals(e.OldValue))
            {
                return;
            }

            rotatableIcon.ResetRotation();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ClampRotation(DependencyObject d, object baseValue)
        {
            var rotation = (double)baseValue;
            if (rotation < 0.0)
            {
                return 0.0;
            }

            return rotation > 360.0
                ? 360.0
                : baseValue;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void UpdateFlip(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The type check and the equality test keep FlipChanged from running when the
            // orientation did not actually change.
            if (d is not ImageIcon flipIcon || e.NewValue is not Iconic.FlipOrientation || e.NewValue.Equals(e.OldValue))
            {
                return;
            }

            flipIcon.FlipChanged();
        }


        /// <summary>
        /// This callback serves both Icon and Foreground. It reads both current values from the
        /// instance instead of using e.NewValue, so it works for either property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CreateImageSource(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not ImageIcon icon)
            {
                return;
            }

            d.SetValue(SourceProperty, CreateImageSource(icon.Icon, icon.Foreground));
        }
    }
}
