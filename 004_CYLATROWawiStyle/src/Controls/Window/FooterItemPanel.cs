/*
 * Lays out children in one horizontal row, each at its desired size and aligned to the top, with a
 * fixed 4-unit gap between neighbours; the row is as tall as the tallest child.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace CYLATRO.Wawi.Style.Controls.Window;

public class FooterItemPanel : StackPanel
{
    private const int ItemSpace = 4;

    /// <summary>
    /// Each child is measured with the full available size. Example: widths 80 and 60 give
    /// 80+4+60+4 = 148, and removing the trailing gap gives 144. With no children the result is 0
    /// by 0.
    /// </summary>
    protected override Size MeasureOverride(Size availableSize)
    {
        double measuredWidth = 0;
        double height        = 0;

        foreach (UIElement element in InternalChildren)
        {
            element.Measure(availableSize);
            measuredWidth += element.DesiredSize.Width;
            measuredWidth += ItemSpace;

            height = Math.Max(height, element.DesiredSize.Height);
        }

        if (measuredWidth > 0)
        {
            measuredWidth -= ItemSpace;
        }

        return new Size(measuredWidth, height);
    }

    /// <summary>
    /// finalSize is not used; the returned width is the running total including the trailing gap,
    /// 148 in the example above.
    /// </summary>
    protected override Size ArrangeOverride(Size finalSize)
    {
        double arrangedWidth = 0;
        double height        = 0;

        foreach (UIElement element in InternalChildren)
        {
            element.Arrange(new Rect(new Point(arrangedWidth, 0), element.DesiredSize));
            arrangedWidth += element.DesiredSize.Width;
            arrangedWidth += ItemSpace;

            height = Math.Max(height, element.DesiredSize.Height);
        }

        return new Size(arrangedWidth, height);
    }
}
