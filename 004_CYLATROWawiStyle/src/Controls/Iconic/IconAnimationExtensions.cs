using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace CYLATRO.Wawi.Style.Controls.Iconic
{
    /// <summary>
    /// Spins, rotates and flips the icon controls through their render transform: a flip (scale) followed by a rotation,
    /// both around the centre of the element.
    /// </summary>
    public static class IconAnimationExtensions
    {
        /// <summary>
        /// Starts an endless turn from 0 to 360 degrees, one turn per SpinDuration seconds.
        /// </summary>
        public static void StartAnimation<T>(this T icon) where T : FrameworkElement, ISpinable
        {
            var animation = new DoubleAnimation(0, 360, new Duration(TimeSpan.FromSeconds(icon.SpinDuration)))
            {
                RepeatBehavior = RepeatBehavior.Forever
            };
            GetRotateTransform(icon).BeginAnimation(RotateTransform.AngleProperty, animation);
        }

        /// <summary>
        /// Ends the turn; the angle falls back to its base value.
        /// </summary>
        public static void StopAnimation<T>(this T icon) where T : FrameworkElement, ISpinable
        {
            GetRotateTransform(icon).BeginAnimation(RotateTransform.AngleProperty, null);
        }

        /// <summary>
        /// Applies the fixed Rotation.
        /// </summary>
        public static void StartRotation<T>(this T icon) where T : FrameworkElement, IRotatable
        {
            GetRotateTransform(icon).Angle = icon.Rotation;
        }

        /// <summary>
        /// Applies the FlipOrientation: horizontal mirrors on the Y axis, vertical on the X axis.
        /// </summary>
        public static void StartFlip<T>(this T icon) where T : FrameworkElement, IFlippable
        {
            var scaleTransform = GetScaleTransform(icon);
            scaleTransform.ScaleX = icon.FlipOrientation == FlipOrientation.Horizontal ? -1 : 1;
            scaleTransform.ScaleY = icon.FlipOrientation == FlipOrientation.Vertical ? -1 : 1;
        }

        public static void SpinForward<T>(this T icon) where T : FrameworkElement, ISpinable => icon.StartAnimation();

        public static void StopSpinning<T>(this T icon) where T : FrameworkElement, ISpinable => icon.StopAnimation();

        public static void ResetRotation<T>(this T icon) where T : FrameworkElement, IRotatable => icon.StartRotation();

        public static void FlipChanged<T>(this T icon) where T : FrameworkElement, IFlippable => icon.StartFlip();

        private static RotateTransform GetRotateTransform(FrameworkElement icon) => (RotateTransform)GetTransformGroup(icon).Children[1];

        private static ScaleTransform GetScaleTransform(FrameworkElement icon) => (ScaleTransform)GetTransformGroup(icon).Children[0];

        private static TransformGroup GetTransformGroup(FrameworkElement icon)
        {
            if (icon.RenderTransform is TransformGroup { Children.Count: 2 } group
                && group.Children[0] is ScaleTransform
                && group.Children[1] is RotateTransform)
            {
                return group;
            }

            group = new TransformGroup();
            group.Children.Add(new ScaleTransform());
            group.Children.Add(new RotateTransform());
            icon.RenderTransformOrigin = new Point(0.5, 0.5);
            icon.RenderTransform = group;
            return group;
        }
    }
}
