namespace CYLATRO.Wawi.ListView.Contracts.Annotations
{
    /// <summary>
    /// The column is read from the database even while it is hidden, because the program needs its value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AlwaysLoadFromDbAttribute : Attribute
    {
    }
}
