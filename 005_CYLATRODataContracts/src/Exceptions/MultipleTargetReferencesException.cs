namespace CYLATRO.Data.Contracts.Exceptions
{
    using System;

    using CYLATRO.Shared.Exceptions;
    using CYLATRO.Shared.Extensions;

    /// <summary>
    /// Represents an exception that occurs when an invalid amount of ambiguous references is found.
    /// </summary>
    /// <seealso cref="CYLATRO.Shared.Exceptions.CylatroException" />
    public abstract class MultipleTargetReferencesException : CylatroException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MultipleTargetReferencesException" /> class.
        /// </summary>
        /// <param name="message">The message that describes the exception. The caller of this constructor is required to ensure that this string has been localized for the current system culture.</param>
        protected MultipleTargetReferencesException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipleTargetReferencesException" /> class.
        /// </summary>
        /// <param name="message">The message that describes the exception.</param>
        /// <param name="innerException">
        /// The exception that is the cause of the current exception.
        /// If the innerException parameter is not a null reference (Nothing in Visual Basic),
        /// the current exception is raised in a catch block that handles the inner exception.
        /// </param>
        protected MultipleTargetReferencesException(
            string message,
            Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
