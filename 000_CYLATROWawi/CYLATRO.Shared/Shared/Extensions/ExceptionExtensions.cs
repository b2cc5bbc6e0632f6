namespace CYLATRO.Shared.Extensions
{
    /// <summary>
    /// Helpers over exceptions.
    /// </summary>
    public static class ExceptionExtensions
    {
        /// <summary>The exception and all its inner exceptions (those of an aggregate each), outermost first.</summary>
        public static IEnumerable<Exception> FlattenInnerExceptions(this Exception exception)
        {
            if (exception is null)
            {
                yield break;
            }

            yield return exception;

            IEnumerable<Exception> innerExceptions = exception is AggregateException aggregateException
                ? aggregateException.InnerExceptions
                : exception.InnerException.Yield();

            foreach (Exception innerException in innerExceptions.SelectMany(FlattenInnerExceptions))
            {
                yield return innerException;
            }
        }
    }
}
