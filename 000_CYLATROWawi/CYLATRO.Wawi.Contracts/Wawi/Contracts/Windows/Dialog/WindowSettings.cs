using System.Windows;

namespace CYLATRO.Wawi.Contracts.Windows.Dialog
{
    /// <summary>
    /// How a dialog window opens: its title, size, least size and whether it can be resized.
    /// </summary>
    public class WindowSettings
    {
        public string WindowTitle { get; set; }

        public Size? Size { get; set; }

        public Size? MinSize { get; set; }

        public bool CanResize { get; set; } = true;

        public WindowSettings WithTitle(string title)
        {
            WindowTitle = title;
            return this;
        }

        public WindowSettings WithSize(Size size)
        {
            Size = size;
            return this;
        }

        public WindowSettings WithMinSize(Size minSize)
        {
            MinSize = minSize;
            return this;
        }

        public WindowSettings DisableResizing(bool disable = true)
        {
            CanResize = !disable;
            return this;
        }

        /// <summary>The window has this size and cannot be resized.</summary>
        public WindowSettings WithFixedSize(Size size)
        {
            Size = size;
            MinSize = size;
            CanResize = false;
            return this;
        }
    }
}
