namespace CYLATRO.Wawi.Style
{
    /// <summary>
    /// Containt Settings-Keys for Style
    /// </summary>
    public static class StyleSettings
    {
        /// <summary>
        /// Applies a background color on every other row
        /// </summary>
        public const string EvenRowBackgroundResourceKey = "UseEvenRowBackground";

        /// <summary>
        /// The duration of an scroll animation
        /// </summary>
        public const string ScrollAnimationDurationResourceKey = "ScrollAnimationDuration";
    }
}
