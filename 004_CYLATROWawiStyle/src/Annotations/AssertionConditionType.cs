namespace CYLATRO.Wawi.Style.Annotations
{
    /// <summary>
    /// JetBrains Annotations for better code inspection.
    /// </summary>
    /// <seealso cref="http://www.jetbrains.com/resharper/documentation/ExternalAnnotations.html"/>
    public enum AssertionConditionType
    {
        /// <summary>
        /// Indicates that the marked parameter should be evaluated to true.
        /// </summary>
        IS_TRUE = 0,

        /// <summary>
        /// Indicates that the marked parameter should be evaluated to false.
        /// </summary>
        IS_FALSE = 1,

        /// <summary>
        /// Indicates that the marked parameter should be evaluated to null value.
        /// </summary>
        IS_NULL = 2,

        /// <summary>
        /// Indicates that the marked parameter should be evaluated to not null value.
        /// </summary>
        IS_NOT_NULL = 3
    }
}
