namespace CYLATRO.Wawi.Style.Behaviors.FilterControl;

/// <summary>
/// This holds the immutable outcome of checking the filter criteria. It records whether all
/// criteria were valid and whether any were changed automatically.
/// </summary>
sealed class FilterCriteriaValidationResult
{
    public FilterCriteriaValidationResult(bool allCriteriaValid, bool madeAutoCorrections)
    {
        AllCriteriaValid = allCriteriaValid;
        MadeAutoCorrections = madeAutoCorrections;
    }

    public bool AllCriteriaValid { get; }

    public bool MadeAutoCorrections { get; }
}
