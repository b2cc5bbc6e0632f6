namespace CYLATRO.Wawi.Style.Annotations
{
    using System;

    /// <summary>
    /// JetBrains Annotations for better code inspection.
    /// </summary>
    /// <seealso cref="http://www.jetbrains.com/resharper/documentation/ExternalAnnotations.html"/>
    [Flags]
    public enum ImplicitUseKindFlags
    { 
        /// <summary>
        /// Default is <see cref="Access"/>, <see cref="Assign"/> or <see cref="InstantiatedWithFixedConstructorSignature"/>.
        /// Suppresses redundancy warnings.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,  

        /// <summary>
        /// Only entity marked with attribute considered used.
        /// </summary>
        Access = 1,  
        
        /// <summary>
        /// Indicates implicit assignment to a member.
        /// </summary>
        Assign = 1 << 1,
        
        /// <summary>
        /// Indicates implicit instantiation of a type with fixed constructor signature.
        /// That means any unused constructor parameters will not be reported as such.
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 1 << 2,
        
        /// <summary>
        /// Indicates implicit instantiation of a type.
        /// </summary>
        InstantiatedNoFixedConstructorSignature = 1 << 3
    }
}
