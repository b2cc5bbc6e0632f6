namespace CYLATRO.Wawi.Style.Annotations
{
    using System;

    /// <summary>
    /// JetBrains Annotations for better code inspection.
    /// </summary>
    /// <seealso cref="http://www.jetbrains.com/resharper/documentation/ExternalAnnotations.html"/>
    [Flags]
    public enum CollectionAccessType
    {
        /// <summary>
        /// Denotes none.
        /// </summary>
        None = 0,

        /// <summary>
        /// Denotes UpdatedContent.
        /// </summary>
        UpdatedContent = ModifyExistingContent | (1 << 2),

        /// <summary>
        /// Denotes Read.
        /// </summary>
        Read = 1,

        /// <summary>
        /// Denotes ModifyExistingContent.
        /// </summary>
        ModifyExistingContent = 1 << 1 
    }
}
