using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Data.Contracts.TransferObjects;
using System;

namespace CYLATRO.Data.Contracts.Annotations
{
    /// <summary>
    /// Contains inspection information for a property, so we can then check <see cref="IAuthorizationService"/>.
    /// </summary>
    /// <remarks>
    /// This is intended to be read manually in base types or compiled together using a tool, so it can be validated manually.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class InspectPermissionAttribute : Attribute
    {
        /// <summary>
        /// One rule per attribute instance. AllowMultiple lets a property carry several rights and
        /// access combinations.
        /// </summary>
        public InspectPermissionAttribute(BenutzerRecht benutzerRecht, TargetAccess targetAccess)
        {
            BenutzerRecht = benutzerRecht;
            TargetAccess = targetAccess;
        }

        public BenutzerRecht BenutzerRecht { get; private set; }

        /// <summary>
        /// May combine flags, e.g. Read | Write.
        /// </summary>
        public TargetAccess TargetAccess { get; private set; }
    }
}
