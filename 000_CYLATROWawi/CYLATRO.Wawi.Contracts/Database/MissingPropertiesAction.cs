namespace CYLATRO.Database
{
    /// <summary>
    /// What reading rows does with a column that has no property in the row class.
    /// </summary>
    public enum MissingPropertiesAction
    {
        Ignore,
        Exception,
    }
}
