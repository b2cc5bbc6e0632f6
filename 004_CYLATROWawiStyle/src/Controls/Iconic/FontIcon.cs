/*
 * Shows one icon as a text glyph. FontIcon is a TextBlock whose font is set to an icon font and
 * whose Text is the character for the code point held in the Icon enum value. Changing Icon
 * rewrites font, alignment and text. The Spin, SpinDuration, Rotation and FlipOrientation
 * callbacks drive the StartAnimation, StopAnimation, StartRotation and StartFlip calls. Coerce
 * callbacks clamp SpinDuration to at least zero and Rotation to 0–360 before the change callbacks
 * see those values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CYLATRO.Wawi.Style.Controls.Iconic
{
    public class FontIcon : TextBlock, ISpinable, IRotatable, IFlippable
    {
        #region Fields

        /// <summary>
        /// Every instance shares this font. The family name is resolved relative to the pack URI,
        /// so the font has to ship in that assembly's Resources/Fonts folder.
        /// </summary>
        private static readonly FontFamily IconicFontFamily = new FontFamily(new Uri("pack://application:,,,/CYLATRO.WCS.Assets;component/Resources/Fonts/#FontAwesome"), "./#Font Awesome 5 Free Solid");
        private static readonly string DesignerDefaultMessage = $@"[{typeof(FontIcon).Name}]";

        #endregion

        #region Properties

        #region Icon

        public FontIcons Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => (FontIcons)GetValue(IconProperty);
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetValue(IconProperty, value);
        }


        public static readonly DependencyProperty IconProperty = DependencyProperty.Register(
            nameof(Icon),
            typeof(FontIcons),
            typeof(FontIcon),
            new PropertyMetadata(FontIcons.CheckCircle, (d, e) =>
            {
                d.SetValue(FontFamilyProperty, IconicFontFamily);
                d.SetValue(TextAlignmentProperty, TextAlignment.Center);
                d.SetValue(TextProperty, char.ConvertFromUtf32((int)e.NewValue));
            }));

        #endregion

        #region Spin

        public bool Spin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => (bool)GetValue(SpinProperty);
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetValue(SpinProperty, value);
        }


        /// <summary>
        /// Turning spin on starts the animation. Turning it off stops the animation and then calls
        /// StartRotation so the fixed Rotation angle is applied again.
        /// </summary>
        public static readonly DependencyProperty SpinProperty = DependencyProperty.Register(
            nameof(Spin),
            typeof(bool),
            typeof(FontIcon),
            new PropertyMetadata(false,
                (d, e) =>
                {
                    if (!(d is FontIcon instance))
                    {
                        return;
                    }

                    if ((bool)e.NewValue)
                    {
                        instance.StartAnimation();
                    }
                    else
                    {
                        instance.StopAnimation();
                        instance.StartRotation();
                    }
                }));

        #endregion

        #region SpinDuration


        public double SpinDuration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => (double)GetValue(SpinDurationProperty);
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetValue(SpinDurationProperty, value);
        }

        public static readonly DependencyProperty SpinDurationProperty = DependencyProperty.Register(
            nameof(SpinDuration),
            typeof(double),
            typeof(FontIcon),
            new PropertyMetadata(1.0,
                (d, e) =>
                {
                    // The callback skips non-FontIcon owners, icons that are not spinning and
                    // non-double values. A duration changed while not spinning is only stored, and
                    // takes effect the next time spinning starts.
                    if (!(d is FontIcon instance) ||
                        !instance.Spin ||
                        !(e.NewValue is double))
                    {
                        return;
                    }

                    if (e.NewValue.Equals(e.OldValue))
                    {
                        return;
                    }

                    // Stopping and then starting again restarts the animation with the new
                    // duration.
                    instance.StopAnimation();
                    instance.StartAnimation();
                }, (d, e) =>
                {
                    // Negative durations are clamped to 0.0, so -2.5 is stored as 0.0. Zero and
                    // positive values pass unchanged.
                    if ((double)e < 0)
                    {
                        return 0.0;
                    }
                    return e;
                }));

        #endregion

        #region Rotation


        public double Rotation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => (double)GetValue(RotationProperty);
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetValue(RotationProperty, value);
        }


        /// <summary>
        /// A rotation is applied only while the icon is not spinning. During a spin the value is
        /// stored, and the Spin callback applies it when spin is turned off.
        /// </summary>
        public static readonly DependencyProperty RotationProperty = DependencyProperty.Register(
            nameof(Rotation),
            typeof(double),
            typeof(FontIcon),
            new PropertyMetadata(0.0,
                (d, e) =>
                {
                    if (!(d is FontIcon instance) ||
                        instance.Spin ||
                        !(e.NewValue is double))
                    {
                        return;
                    }

                    if (e.NewValue.Equals(e.OldValue))
                    {
                        return;
                    }

                    instance.StartRotation();
                }, (d, e) =>
                {
                    // Values are clamped to the range 0–360 degrees, not wrapped: -30 becomes 0,
                    // 400 becomes 360 (not 40), and 90 stays 90.
                    if ((double)e < 0)
                    {
                        return 0.0;
                    }

                    if ((double)e > 360)
                    {
                        return 360.0;
                    }

                    return e;
                }));

        #endregion

        #region FlipOrientation


        public FlipOrientation FlipOrientation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => (FlipOrientation)GetValue(FlipOrientationProperty);
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetValue(FlipOrientationProperty, value);
        }


        /// <summary>
        /// Flips are applied on every real change whether or not the icon is spinning. Setting the
        /// same orientation again does nothing.
        /// </summary>
        public static readonly DependencyProperty FlipOrientationProperty = DependencyProperty.Register(
            nameof(FlipOrientation),
            typeof(FlipOrientation),
            typeof(FontIcon),
            new PropertyMetadata(FlipOrientation.Normal,
                (d, e) =>
                {
                    if (!(d is FontIcon instance) || 
                        !(e.NewValue is FlipOrientation))
                    {
                        return;
                    }

                    if (e.NewValue.Equals(e.OldValue))
                    {
                        return;
                    }

                    instance.StartFlip();
                })
                );

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Points the default style lookup at FontIcon, so a theme style keyed by this type applies
        /// instead of the TextBlock style.
        /// </summary>
        static FontIcon()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(FontIcon), new FrameworkPropertyMetadata(typeof(FontIcon)));
        }

        public FontIcon()
        {
            // Applies font, alignment and glyph for the default Icon, which never raises the callback.
            // A subclass such as WawiIconControl has an Icon of its own and builds its glyph itself.
            if (GetType() != typeof(FontIcon))
            {
                return;
            }

            SetValue(FontFamilyProperty, IconicFontFamily);
            SetValue(TextAlignmentProperty, TextAlignment.Center);
            SetValue(TextProperty, char.ConvertFromUtf32((int)Icon));
        }

        #endregion

        #region Glyph

        /// <summary>
        /// Shows the glyph with the given hexadecimal code point (e.g. "F058") in the given font family.
        /// </summary>
        protected static void ResetGlyph(FontIcon icon, string fontFamily, TextAlignment textAlignment, string unicode)
        {
            // The family string is resolved against the application's own pack root, so the font
            // must be found relative to the application's resources.
            icon.SetValue(FontFamilyProperty, new FontFamily(new Uri("pack://application:,,,/"), fontFamily));
            icon.SetValue(TextAlignmentProperty, textAlignment);
            // int.Parse throws FormatException for a string that isn't hexadecimal, and
            // char.ConvertFromUtf32 throws for surrogate or out-of-range code points. Neither
            // exception is caught here.
            icon.SetValue(TextProperty, char.ConvertFromUtf32(int.Parse(unicode, System.Globalization.NumberStyles.HexNumber)));
        }

        #endregion
    }
}
