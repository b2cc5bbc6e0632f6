/*
 * Exception for a user lacking access; the parameterless constructor takes its message from the
 * localized resources.
 */
using CYLATRO.Data.Contracts.Properties;
using System;

namespace CYLATRO.Data.Contracts.Exceptions
{
    public class UserAccessViolationException : Exception
    {
        public UserAccessViolationException() : this(Resources.UserAccessViolationException_Message)
        {
        }

        public UserAccessViolationException(string message) : base(message)
        {
        }

        public UserAccessViolationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
