namespace CYLATRO.Shared.Exceptions
{
    /// <summary>
    /// Base of the program's own exceptions.
    /// </summary>
    [Serializable]
    public class CylatroException : Exception
    {
        public CylatroException(string message) : base(message)
        {
        }

        public CylatroException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
