namespace CYLATRO.Wawi.Style.Controls.Iconic
{
    using System.Windows;

    /// <summary>
    /// Flip orientations.
    /// </summary>
    [Localizability(LocalizationCategory.None, Readability = Readability.Unreadable)]
    public enum FlipOrientation
    {
        /// <summary>The normal state</summary>
        Normal, 

        /// <summary>Flipped Horizontal in the Y axis</summary>
        Horizontal,

        /// <summary>Flipped Vertical in the X axis</summary>
        Vertical
    }

   /// <summary>
    /// Iconic control interface for elements that can be flipped
    /// </summary>
    public interface IFlippable
    {
        #region Public Methods and Operators

        /// <summary>
        ///   Gets or sets the FlipOrientation of the control 
        /// </summary>
        FlipOrientation FlipOrientation { get; set; }
        #endregion
    }
}
