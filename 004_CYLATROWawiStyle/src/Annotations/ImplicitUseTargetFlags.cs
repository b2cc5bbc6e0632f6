namespace CYLATRO.Wawi.Style.Annotations
{
    using System;

    /// <summary>
    /// JetBrains Annotations for better code inspection.
    /// </summary>
    /// <seealso cref="http://www.jetbrains.com/resharper/documentation/ExternalAnnotations.html"/>
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Default, the same as <see cref="Itself"/>.
        /// </summary>
        Default = Itself,
        
        /// <summary>
        /// Itself.
        /// </summary>
        Itself = 1,
        
        /// <summary>
        /// Members.
        /// </summary>
        Members = 1 << 1, 
        
        /// <summary>
        /// WithMembers.
        /// </summary>
        WithMembers = Itself | Members
    }
}
