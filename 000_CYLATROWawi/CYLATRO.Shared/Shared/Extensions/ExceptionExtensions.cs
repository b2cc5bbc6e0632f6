/*
 * Flattens an exception tree depth first, so each exception comes before the exceptions nested in
 * it.
 */
namespace CYLATRO.Shared.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>The exception and all its inner exceptions (those of an aggregate too), outermost first.</summary>
        public static IEnumerable<Exception> FlattenInnerExceptions(this Exception exception)
        {
            if (exception == null)
            {
                yield break;
            }

            yield return exception;
            // An aggregate's full list is walked, not just its first inner exception; a null
            // InnerException is dropped by the Where below.
            var inner = exception is AggregateException aggregate ? aggregate.InnerExceptions : (IEnumerable<Exception>)new[] { exception.InnerException };
            foreach (var innerException in inner.Where(e => e != null).SelectMany(FlattenInnerExceptions))
            {
                yield return innerException;
            }
        }
    }
}
