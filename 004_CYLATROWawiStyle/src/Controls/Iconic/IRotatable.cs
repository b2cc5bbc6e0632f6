namespace CYLATRO.Wawi.Style.Controls.Iconic
{
    /// <summary>
    ///   Iconic control interface for elements that can be rotated
    ///   </summary>
    public interface IRotatable
    {
        /// <summary>
        /// Gets or sets the roation in degrees.
        /// </summary>
        /// <value>
        /// The rotation in degrees.
        /// </value>
        double Rotation { get; set; }
    }
}
