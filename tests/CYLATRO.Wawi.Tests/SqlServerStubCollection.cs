namespace CYLATRO.Wawi.Tests
{
    /// <summary>The SQL Server stand-in and the logged-in user are process-wide: their tests don't run in parallel.</summary>
    [CollectionDefinition("SqlServerStub", DisableParallelization = true)]
    public class SqlServerStubCollection
    {
    }
}
