namespace CYLATRO.Wawi.Style.Controls.Iconic
{
    /// <summary>
    /// Iconic control interface for elements that can be spun
    /// </summary>
    public interface ISpinable
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ISpinable"/> is spin.
        /// </summary>
        /// <value>
        ///   <c>true</c> if spin; otherwise, <c>false</c>.
        /// </value>
        bool Spin { get; set; }

        /// <summary>
        /// Gets or sets the spin duration.
        /// </summary>
        /// <value>
        /// The spin duration.
        /// </value>
        double SpinDuration { get; set; }
    }
}
