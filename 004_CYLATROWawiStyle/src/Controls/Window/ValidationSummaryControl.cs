/*
 * Shows a summary of the validation messages of its DataContext and hides itself when there are
 * none. Changes to the DataContext, and the error, warning and hint events of the view model,
 * trigger UpdateValidationInfos. That method refills ValidationResults either from
 * IValidationResultProvider or from the three notify interfaces. Each change to that collection in
 * turn recomputes HighestValidationResultType and a localized Headline naming the kinds of results
 * present. Event subscriptions move from the old DataContext to the new one whenever it changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using CYLATRO.Mvvm.Validation;
using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Threading;
using CYLATRO.Wawi.Style.Properties;

namespace CYLATRO.Wawi.Style.Controls.Window;

public class ValidationSummaryControl : ContentControl
{
    #region DependencyProperties

    public static readonly DependencyProperty ValidationResultsProperty =
        DependencyProperty.Register(nameof(ValidationResults), typeof(ObservableCollection<IValidationResult>), typeof(ValidationSummaryControl), new PropertyMetadata(null));

    /// <summary>
    /// Holds the result type with the lowest enum value among the current results, or null when
    /// there are no results.
    /// </summary>
    public static readonly DependencyProperty HighestValidationResultProperty = DependencyProperty.Register(
        "HighestValidationResultType", typeof(ValidationResultType?), typeof(ValidationSummaryControl), new PropertyMetadata(null)
    );

    /// <summary>
    /// Localized sentence naming which of errors, warnings and hints are present; it is null when
    /// none of those three kinds is present.
    /// </summary>
    public static readonly DependencyProperty HeadlineProperty = DependencyProperty.Register("Headline", typeof(string), typeof(ValidationSummaryControl), new PropertyMetadata(null));

    #endregion

    #region Membervariables

    /// <summary>
    /// Only these kinds are named in the headline. Any other result type still counts toward
    /// HighestValidationResultType.
    /// </summary>
    private static readonly ValidationResultType[] HeadlineIncludes = [ValidationResultType.Error, ValidationResultType.Warning, ValidationResultType.Hint];

    #endregion

    #region Constructors

    static ValidationSummaryControl()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(ValidationSummaryControl), new FrameworkPropertyMetadata(typeof(ValidationSummaryControl)));
    }

    public ValidationSummaryControl()
    {
        DataContextChanged += OnDataContextChanged;

        // The change handler is attached to this collection instance only, so a collection
        // assigned later through the property is not watched.
        ValidationResults = [];
        ValidationResults.CollectionChanged += OnValidationResultsCollectionChanged;

        // Hidden rather than Collapsed, so the control keeps its layout space while it has nothing
        // to show.
        Visibility = Visibility.Hidden;
    }

    #endregion

    #region Properties

    [Bindable(true, BindingDirection.OneWay)]
    public ObservableCollection<IValidationResult> ValidationResults
    {
        get => (ObservableCollection<IValidationResult>)GetValue(ValidationResultsProperty);
        set => SetValue(ValidationResultsProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public ValidationResultType? HighestValidationResultType
    {
        get => (ValidationResultType?)GetValue(HighestValidationResultProperty);
        set => SetValue(HighestValidationResultProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public string Headline
    {
        get => (string)GetValue(HeadlineProperty);
        set => SetValue(HeadlineProperty, value);
    }

    #endregion

    #region Operations

    private static IEnumerable<string> GetPropertyInfoErrors(System.Collections.IEnumerable errors)
    {
        // Turns each entry into its ToString text, so objects that are not strings contribute
        // their ToString output.
        return errors.Cast<object>().Select(error => error.ToString());
    }

    #endregion

    #region Eventhandling

    private void OnValidationResultsCollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArgs)
    {
        // This branch is also reached by the Clear in UpdateValidationInfos, which resets both
        // outputs before the new results are added.
        if (ValidationResults is null
            || ValidationResults.Count <= 0
        )
        {
            HighestValidationResultType = null;
            Headline = null;
            return;
        }

        // Distinct kinds are ordered by enum value, and the first becomes
        // HighestValidationResultType. Which kind counts as highest therefore depends on the order
        // of the enum's values.
        IReadOnlyCollection<ValidationResultType> resultTypes = ValidationResults
                                                                .Select(validationResult => validationResult.ValidationResultType)
                                                                .Distinct()
                                                                .OrderBy(validationResultType => validationResultType)
                                                                .ToReadOnly();

        HighestValidationResultType = resultTypes.First();

        // Keeps the enum order, which sets the order of the fragments in the headline.
        ValidationResultType[] headlineValidationResultTypes = resultTypes
                                                               .Where(validationResult => HeadlineIncludes.Contains(validationResult))
                                                               .ToArray();

        if (headlineValidationResultTypes.Length == 0)
        {
            Headline = null;
            return;
        }

        // Joins the fragments as a list, with a comma between items and the localized "and"
        // fragment before the last. For example, Error and Hint give Errors-fragment, "and"
        // fragment, Hints-fragment. Three kinds give A, B and C.
        StringBuilder errorsBuilder = new();
        for (int i = 0; i < headlineValidationResultTypes.Length; i++)
        {
            if (i > 0)
            {
                errorsBuilder = (i == headlineValidationResultTypes.Length - 1)
                                    ? errorsBuilder.AppendFormat(
                                        System.Globalization.CultureInfo.CurrentCulture, " {0} ", CYLATRO.Wawi.Style.Properties.Resources.ValidationSummaryControl_ValidationsSummaryExists_TextFragment_And
                                    )
                                    : errorsBuilder.AppendFormat(System.Globalization.CultureInfo.CurrentCulture, ", ");
            }

            switch (headlineValidationResultTypes[i])
            {
                case ValidationResultType.Error:
                    errorsBuilder = errorsBuilder.AppendFormat(System.Globalization.CultureInfo.CurrentCulture, CYLATRO.Wawi.Style.Properties.Resources.ValidationSummaryControl_ValidationsSummaryExists_TextFragment_Errors);
                    break;

                case ValidationResultType.Warning:
                    errorsBuilder = errorsBuilder.AppendFormat(System.Globalization.CultureInfo.CurrentCulture, CYLATRO.Wawi.Style.Properties.Resources.ValidationSummaryControl_ValidationsSummaryExists_TextFragment_Warnings);
                    break;

                case ValidationResultType.Hint:
                    errorsBuilder = errorsBuilder.AppendFormat(System.Globalization.CultureInfo.CurrentCulture, CYLATRO.Wawi.Style.Properties.Resources.ValidationSummaryControl_ValidationsSummaryExists_TextFragment_Hints);
                    break;

                // Never reached, since headlineValidationResultTypes holds only the three kinds
                // listed in HeadlineIncludes.
                case ValidationResultType.Undefined:
                default:
                    headlineValidationResultTypes[i].ThrowValueNotHandledException("headlineValidationResultTypes");
                    break;
            }
        }

        // The joined fragments are passed as argument {0} to the localized summary format.
        Headline = string.Format(System.Globalization.CultureInfo.CurrentCulture, CYLATRO.Wawi.Style.Properties.Resources.ValidationSummaryControl_ValidationsSummaryExists, errorsBuilder.ToString());
    }

    private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs eventArgs)
    {
        // Detaches from every interface the old DataContext implements before attaching to the new
        // one, so a replaced view model no longer triggers refreshes.
        if (eventArgs.OldValue is INotifyDataErrorInfo oldErrorInfo)
        {
            oldErrorInfo.ErrorsChanged -= ErrorInfoOnErrorsChanged;
        }

        if (eventArgs.OldValue is INotifyDataWarningInfo warningInfo)
        {
            warningInfo.WarningsChanged -= WarningInfoOnWarningsChanged;
        }

        if (eventArgs.OldValue is INotifyDataHintInfo hintInfo)
        {
            hintInfo.HintsChanged -= HintInfoOnHintsChanged;
        }

        if (eventArgs.NewValue is INotifyDataErrorInfo newErrorInfo)
        {
            newErrorInfo.ErrorsChanged += ErrorInfoOnErrorsChanged;
        }

        if (eventArgs.NewValue is INotifyDataWarningInfo newWarningInfo)
        {
            newWarningInfo.WarningsChanged += WarningInfoOnWarningsChanged;
        }

        if (eventArgs.NewValue is INotifyDataHintInfo newHintInfo)
        {
            newHintInfo.HintsChanged += HintInfoOnHintsChanged;
        }

        // Refreshes at once, so the summary reflects the new DataContext without waiting for its
        // next change event.
        UpdateValidationInfos();
    }

    private void ErrorInfoOnErrorsChanged(object sender, DataErrorsChangedEventArgs eventArgs)
    {
        // Each of the three change handlers ignores its event arguments and rebuilds the whole
        // list.
        UpdateValidationInfos();
    }

    private void WarningInfoOnWarningsChanged(object sender, DataWarningsChangedEventArgs eventArgs)
    {
        UpdateValidationInfos();
    }

    private void HintInfoOnHintsChanged(object sender, DataHintsChangedEventArgs eventArgs)
    {
        UpdateValidationInfos();
    }

    private void UpdateValidationInfos()
    {
        // The change events may be raised on any thread. All reads of DataContext and all changes
        // to the collection and to Visibility run inside ExecuteAction.OnUIThread.
        ExecuteAction.OnUIThread(
            () =>
            {
                // With no DataContext the control is hidden, and the existing results are left in
                // place.
                if (DataContext is null)
                {
                    Visibility = Visibility.Hidden;
                    return;
                }

                ValidationResults.Clear();
                // A provider takes precedence, so the notify interfaces are not queried.
                // Duplicates are dropped by message, keeping the first occurrence.
                if (DataContext is IValidationResultProvider validationResultProvider)
                {
                    ValidationResults.AddRange(validationResultProvider.GetValidationResults().DistinctBy(error => error.Message));
                }
                else
                {
                    List<IValidationResult> errors = [];
                    if (DataContext is INotifyDataErrorInfo dataErrorInfo)
                    {
                        // GetErrors(null) asks INotifyDataErrorInfo for its entity-level errors,
                        // and each message becomes an Error result.
                        errors.AddRange(GetPropertyInfoErrors(dataErrorInfo.GetErrors(null))
                                            .Select(error => new GenericValidationResult(error, ValidationResultType.Error))
                        );
                    }

                    if (DataContext is INotifyDataWarningInfo dataWarningInfo)
                    {
                        errors.AddRange(GetPropertyInfoErrors(dataWarningInfo.GetWarnings(null))
                                            .Select(warning => new GenericValidationResult(warning, ValidationResultType.Warning))
                        );
                    }

                    if (DataContext is INotifyDataHintInfo dataHintInfo)
                    {
                        errors.AddRange(GetPropertyInfoErrors(dataHintInfo.GetHints(null))
                                            .Select(warning => new GenericValidationResult(warning, ValidationResultType.Hint))
                        );
                    }

                    // Ordering by type before DistinctBy decides which entry survives when one
                    // message is reported as several kinds. For example, the same text reported as
                    // Warning and as Hint keeps only the entry whose type has the lower enum
                    // value.
                    ValidationResults.AddRange(
                        errors.OrderBy(x => x.ValidationResultType)
                              .DistinctBy(x => x.Message)
                    );
                }

                // Visible only when at least one result remains after the refill.
                Visibility = ValidationResults.Any() ? Visibility.Visible : Visibility.Hidden;
            }
        );
    }

    #endregion
}
