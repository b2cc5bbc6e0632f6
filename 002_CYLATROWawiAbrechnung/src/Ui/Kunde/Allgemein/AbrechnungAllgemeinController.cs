/*
 * Fills the view model from stored settings and gives it the start date of the first period for
 * each interval. The view model is built with CalculateCurrentInitialDate as its callback, and
 * that method reads the view model's own selections, so each preview refresh asks back here for
 * the date. Init copies the option lists and stored values and then forces one preview.
 */
using System;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroFulfillereinstellungenBase;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.Allgemein
{
    internal class AbrechnungAllgemeinController : WawiContentControllerBase<AbrechnungAllgemeinViewModel>
    {
        public AbrechnungAllgemeinController()
        {
            ViewModel = new AbrechnungAllgemeinViewModel(CalculateCurrentInitialDate);
        }
        internal void Init(AbrechnungModel model)
        {
            ViewModel.Intervals = model.Intervals;
            // Missing settings fall back to Monatlich and Storage with empty prefix and suffix;
            // each of these setters may already refresh the preview.
            ViewModel.SelectedInterval = model.InitialSettings?.Interval ?? AbrechnungsZeitraum.Monatlich;
            ViewModel.Modes = model.Modes;
            ViewModel.SelectedMode = model.InitialSettings?.Mode ?? BestandserfassungModus.Storage;
            ViewModel.Prefix = model.InitialSettings?.Prefix ?? string.Empty;
            ViewModel.Suffix = model.InitialSettings?.Suffix ?? string.Empty;
            if (model.InitialSettings is not null)
            {
                // Only the part of InitialDate that the interval's picker shows is kept: the
                // weekday for Woechentlich, the whole date for Dekadisch, the day number for
                // Halbmonatlich and Monatlich; Taeglich keeps nothing, as its start is today.
                switch (model.InitialSettings?.Interval)
                {
                    case AbrechnungsZeitraum.Taeglich:
                        break;
                    case AbrechnungsZeitraum.Woechentlich:
                        ViewModel.SelectedDayOfTheWeek = model.InitialSettings.InitialDate.DayOfWeek;
                        break;
                    case AbrechnungsZeitraum.Dekadisch:
                        ViewModel.SelectedDate = model.InitialSettings.InitialDate;
                        break;
                    case AbrechnungsZeitraum.Halbmonatlich:
                        ViewModel.SelectedDayOfTheMonth = model.InitialSettings.InitialDate.Day;
                        break;
                    case AbrechnungsZeitraum.Monatlich:
                        ViewModel.SelectedDayOfTheMonth = model.InitialSettings.InitialDate.Day;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // Setters refresh only on a changed value, so this call builds the preview even when
            // every stored value equals the field already held.
            ViewModel.UpdateNumberPreview();
        }

        internal DateTime CalculateCurrentInitialDate()
        {
            var currentDate = DateTime.Now;

            // Taeglich drops the time of day. Woechentlich walks from January 1 of the current
            // year to the first selected weekday in at most six steps: if January 1 is a Wednesday
            // and Monday is chosen, it lands on January 6.
            switch (ViewModel.SelectedInterval)
            {
                case AbrechnungsZeitraum.Taeglich:
                    return new DateTime(currentDate.Year, currentDate.Month, currentDate.Day);
                case AbrechnungsZeitraum.Woechentlich:
                    var selectedDayOfTheWeek = ViewModel.SelectedDayOfTheWeek;
                    var dateTime = new DateTime(currentDate.Year, 1, 1);
                    for (; dateTime.DayOfWeek != selectedDayOfTheWeek; dateTime = dateTime.AddDays(1)) { }

                    return dateTime;
                case AbrechnungsZeitraum.Dekadisch:
                    return ViewModel.SelectedDate;
                case AbrechnungsZeitraum.Halbmonatlich:
                case AbrechnungsZeitraum.Monatlich:
                    // The date is built in January, which has 31 days, so every picker value (1 to
                    // 31) gives a valid date.
                    return new DateTime(currentDate.Year, 1, ViewModel.SelectedDayOfTheMonth);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
