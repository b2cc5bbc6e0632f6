namespace CYLATRO.Shared.Exceptions
{
    /// <summary>
    /// An error the user can solve: it carries a title and a description to show, apart from each other.
    /// </summary>
    [Serializable]
    public class SolvableException : CylatroException
    {
        public SolvableException(string title, string description) : this(title, description, null)
        {
        }

        public SolvableException(string title, string description, Exception innerException)
            : base(description, innerException)
        {
            Title = title;
            Description = description;
        }

        public string Title { get; }

        public string Description { get; }
    }
}
