namespace CYLATRO.Shared.Converters
{
    /// <summary>
    /// Base of the typed converters between a source and a target value, both ways.
    /// </summary>
    public abstract class ValueConverterBase<TSource, TTarget>
    {
        protected abstract TTarget Convert(TSource value);

        protected abstract TSource ConvertBack(TTarget value);
    }
}
