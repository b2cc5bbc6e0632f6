/*
 * Holds the form state for interval, mode, prefix and suffix and keeps NumberPreview in step with
 * it. Changing the interval switches which of three start pickers is visible. Changing the
 * interval, prefix, suffix or any picker value rebuilds the preview. The start date comes from the
 * injected function, which reads back these selections, and the end date is derived here from the
 * interval. The mode and the two option lists take no part in the preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Abrechnung.Properties;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroFulfillereinstellungenBase;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.Allgemein
{
    public class AbrechnungAllgemeinViewModel : DeprecatedViewModelBase
    {
        /// <summary>
        /// Called on every preview refresh after the setter has stored its new value, so the date
        /// it returns reflects that value.
        /// </summary>
        private readonly Func<DateTime> _calculateInitialDateFunc;
        private IReadOnlyList<AbrechnungsZeitraum> _intervals;
        private AbrechnungsZeitraum _selectedInterval;
        private string _prefix;
        private string _suffix;
        private IReadOnlyList<BestandserfassungModus> _modes;
        private BestandserfassungModus _selectedMode;
        private bool _showDayOfTheMonthPicker;
        /// <summary>
        /// These defaults stay in force when no stored setting assigns them: day 1, Monday, and the
        /// moment of construction including its time of day.
        /// </summary>
        private int _selectedDayOfTheMonth = 1;
        private bool _showDayOfTheWeekPicker;
        private DayOfWeek _selectedDayOfTheWeek = DayOfWeek.Monday;
        private bool _showDatePicker;
        private DateTime _selectedDate = DateTime.Now;
        private string _numberPreview = string.Empty;

        public AbrechnungAllgemeinViewModel(Func<DateTime> calculateInitialDateFunc)
        {
            _calculateInitialDateFunc = calculateInitialDateFunc;
        }

        /// <summary>
        /// Day numbers 1 through 31 for the day-of-month picker, which both Halbmonatlich and
        /// Monatlich use.
        /// </summary>
        public IReadOnlyList<int> DaysOfTheMonth { get; } = Enumerable.Range(1, 31).ToList();

        /// <summary>
        /// Values 0 to 6 cast to DayOfWeek, so the list runs from Sunday to Saturday.
        /// </summary>
        public IReadOnlyList<DayOfWeek> DaysOfTheWeek { get; } = Enumerable.Range(0, 7).Select(x => (DayOfWeek)x).ToList();

        public IReadOnlyList<AbrechnungsZeitraum> Intervals
        {
            get => _intervals;
            set => SetField(ref _intervals, value);
        }

        public AbrechnungsZeitraum SelectedInterval
        {
            get => _selectedInterval;
            set
            {
                // Picker visibility and preview are updated only when SetField reports a changed
                // value.
                if (SetField(ref _selectedInterval, value))
                {
                    SetPickerVisibility(value);
                    UpdateNumberPreview();
                }
            }
        }

        public string Prefix
        {
            get => _prefix;
            set
            {
                if (SetField(ref _prefix, value))
                {
                    UpdateNumberPreview();
                }
            }
        }

        public string Suffix
        {
            get => _suffix;
            set
            {
                if (SetField(ref _suffix, value))
                {
                    UpdateNumberPreview();
                }
            }
        }

        public IReadOnlyList<BestandserfassungModus> Modes
        {
            get => _modes;
            set => SetField(ref _modes, value);
        }

        /// <summary>
        /// Unlike the other selections, the mode has no effect on the number preview.
        /// </summary>
        public BestandserfassungModus SelectedMode
        {
            get => _selectedMode;
            set => SetField(ref _selectedMode, value);
        }

        public bool ShowDayOfTheMonthPicker
        {
            get => _showDayOfTheMonthPicker;
            set => SetField(ref _showDayOfTheMonthPicker, value);
        }

        public int SelectedDayOfTheMonth
        {
            get => _selectedDayOfTheMonth;
            set
            {
                if (SetField(ref _selectedDayOfTheMonth, value))
                {
                    UpdateNumberPreview();
                }
            }
        }

        public bool ShowDayOfTheWeekPicker
        {
            get => _showDayOfTheWeekPicker;
            set => SetField(ref _showDayOfTheWeekPicker, value);
        }

        public DayOfWeek SelectedDayOfTheWeek
        {
            get => _selectedDayOfTheWeek;
            set
            {
                if (SetField(ref _selectedDayOfTheWeek, value))
                {
                    UpdateNumberPreview();
                }
            }
        }

        public bool ShowDatePicker
        {
            get => _showDatePicker;
            set => SetField(ref _showDatePicker, value);
        }

        public DateTime SelectedDate
        {
            get => _selectedDate;
            set
            {
                if (SetField(ref _selectedDate, value))
                {
                    UpdateNumberPreview();
                }
            }
        }

        public string NumberPreview
        {
            get => _numberPreview;
            set => SetField(ref _numberPreview, value);
        }

        /// <summary>
        /// Taeglich shows no picker, and every other interval shows exactly one; Halbmonatlich and
        /// Monatlich share the day-of-month picker. An undefined interval value throws.
        /// </summary>
        private void SetPickerVisibility(AbrechnungsZeitraum interval)
        {
            switch (interval)
            {
                case AbrechnungsZeitraum.Taeglich:
                    ShowDatePicker = false;
                    ShowDayOfTheMonthPicker = false;
                    ShowDayOfTheWeekPicker = false;
                    break;
                case AbrechnungsZeitraum.Woechentlich:
                    ShowDatePicker = false;
                    ShowDayOfTheMonthPicker = false;
                    ShowDayOfTheWeekPicker = true;
                    break;
                case AbrechnungsZeitraum.Dekadisch:
                    ShowDatePicker = true;
                    ShowDayOfTheMonthPicker = false;
                    ShowDayOfTheWeekPicker = false;
                    break;
                case AbrechnungsZeitraum.Halbmonatlich:
                    ShowDatePicker = false;
                    ShowDayOfTheMonthPicker = true;
                    ShowDayOfTheWeekPicker = false;
                    break;
                case AbrechnungsZeitraum.Monatlich:
                    ShowDatePicker = false;
                    ShowDayOfTheMonthPicker = true;
                    ShowDayOfTheWeekPicker = false;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(interval), interval, null);
            }
        }

        /// <summary>
        /// Takes the start from the callback and adds 7, 10 or 15 days or one month for the end.
        /// Prefix is format argument 0, the start 1, the end 2 and Suffix 3; Taeglich has no end
        /// and passes Suffix as 2.
        /// </summary>
        internal void UpdateNumberPreview()
        {
            var initialDate = _calculateInitialDateFunc.Invoke();
            switch (SelectedInterval)
            {
                case AbrechnungsZeitraum.Taeglich:
                    NumberPreview = string.Format(Resources.AbrechnungAllgemeinViewModel_NumberPreview_AbrechungszeitraumTaeglich, Prefix, initialDate, Suffix);
                    break;
                case AbrechnungsZeitraum.Woechentlich:
                    var finalDate = initialDate.AddDays(7);
                    NumberPreview = string.Format(Resources.AbrechnungAllgemeinViewModel_NumberPreview_AbrechungszeitraumWoechentlich, Prefix, initialDate, finalDate, Suffix);
                    break;
                case AbrechnungsZeitraum.Dekadisch:
                    var decadeFinalDate = initialDate.AddDays(10);
                    NumberPreview = string.Format(Resources.AbrechnungAllgemeinViewModel_NumberPreview_AbrechungszeitraumDekadisch, Prefix, initialDate, decadeFinalDate, Suffix);
                    break;
                case AbrechnungsZeitraum.Halbmonatlich:
                    // Example: day 20 gives January 20 as the start and February 4 as the end,
                    // since 20 plus 15 runs 4 days past January 31.
                    var halfMonthFinalDate = initialDate.AddDays(15);
                    NumberPreview = string.Format(Resources.AbrechnungAllgemeinViewModel_NumberPreview_AbrechungszeitraumHalbmonatlich, Prefix, initialDate, halfMonthFinalDate, Suffix);
                    break;
                case AbrechnungsZeitraum.Monatlich:
                    // AddMonths clamps to the last day of the target month, so a start on January
                    // 31 ends on February 28 or 29.
                    var monthFinalDate = initialDate.AddMonths(1);
                    NumberPreview = string.Format(Resources.AbrechnungAllgemeinViewModel_NumberPreview_AbrechungszeitraumMonatlich, Prefix, initialDate, monthFinalDate, Suffix);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
