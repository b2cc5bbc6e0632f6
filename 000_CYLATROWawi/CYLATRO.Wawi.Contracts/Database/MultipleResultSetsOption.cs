namespace CYLATRO.Database
{
    /// <summary>
    /// What reading rows does with result sets after the first: ignore them or read them as well.
    /// </summary>
    public enum MultipleResultSetsOption
    {
        Ignore,
        Concat,
    }
}
