/*
 * Shows a modal report-scheduling dialog for an Amazon account and, once the user confirms, turns
 * the dialog's choices into a new report request. The request entity is wrapped in a model
 * resolved from the container, added to the current account's request list, and that list's data
 * source is refreshed. Dates for an absolute period are converted to UTC, and a monthly interval
 * also gets a computed first run date.
 */
using System;
using System.Linq;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Models.ReportType;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.ReportType;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;
using CYLATRO.Entities.Amazon.Enums;
using CYLATRO.Entities.Amazon.Table;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;
using CYLATRO.Wawi.Amazon.Contracts.Berichte;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon
{
    public class BerichtsplanungDialogService
    {
        private readonly IWindowService _windowService;
        public BerichtsplanungDialogService(IWindowService windowService)
        {
            _windowService = windowService;
        }

        /// <summary>
        /// Nothing is created if the dialog is cancelled, so the account stays untouched.
        /// </summary>
        internal void ShowBerichtsplanung(AmazonPlattformDataSource plattformDataSource, AmazonAccountEditorViewModel amazonAccountEditorViewModel)
        {
            // The report types are loaded before the dialog opens so that Init can offer them as
            // choices.
            var reportTypeService = this.GetDependencyResolver().GetInstance<IReportTypeService>();
            var reportTypeModels = reportTypeService.GetReportTypes();
            var dialogResult = _windowService.Builder<BerichtsplanungViewModel>()
                .InitFunc(item =>
                {
                    item.Init(plattformDataSource, amazonAccountEditorViewModel, reportTypeModels);
                }).ShowModal();

            if (!dialogResult.Success)
            {
                return;
            }


            var viewModel = dialogResult.Result;

            var instanceResolver = this.GetInstanceResolver();

            var model = instanceResolver.GetInstance<IBerichtsanfrageModel>();

            // Only platforms ticked with UsePlattform become marketplace rows, and their names are
            // joined for display; two ticked names A and B give "A, B".
            var plattformDSSelectedItems = viewModel.PlattformViewModel.DataSource
                .Where(item => item.UsePlattform)
                .ToList();

            // The relative period type is 0 unless the period is relative, and the start and end
            // stay null unless it is absolute; an empty VonDatum or BisDatum also stays null.
            var entity = new BerichtsanfrageEntity
            {
                Berichtstyp = viewModel.Berichtstyp,
                Status = (byte)BerichtsAnfrageStatus.Initial,
                UserId = amazonAccountEditorViewModel.CurrentAccount.AccountId,
                Pfad = viewModel.Pfad,
                IntervallTyp = (byte)viewModel.IntervallSelectedItem,
                ZeitraumTyp = (byte)viewModel.SelectedZeitraum,
                RelativerZeitraumTyp = viewModel.SelectedZeitraum == BerichtZeitraum.Relativ
                    ? (byte)viewModel.RelativerZeitraumSelectedItem
                    : (byte)0,
                StartUtc = viewModel.SelectedZeitraum == BerichtZeitraum.Absolut
                                        ? viewModel.VonDatum?.ToUniversalTime()
                                        : null,
                EndeUtc = viewModel.SelectedZeitraum == BerichtZeitraum.Absolut
                                        ? viewModel.BisDatum?.ToUniversalTime()
                                        : null,

                Marktplaetze = plattformDSSelectedItems.Select(item => new BerichtsanfrageMarktplatzEntity
                {
                    PlattformId = item.PlattformKey.kPlattform
                }).ToList(),
                MarktplatzConcat = string.Join(", ", plattformDSSelectedItems.Select(item => item.PlattformName)),
                IntervallStartUtc = viewModel.IntervallSelectedItem == BerichtIntervall.Monatlich
                    ? GetIntervallstartdatumUtc(viewModel.IntervallStartSelectedItem)
                    : null
            };
            // The model must be initialised with the entity before it is added, and the refresh
            // makes the new request appear in the account's list.
            model.Init(entity);
            amazonAccountEditorViewModel.CurrentAccount.BerichtsanfrageModels.Add(model);
            amazonAccountEditorViewModel.BerichtsanfrageDataSource.RefreshData();

        }
        /// <summary>
        /// Returns the first run date for a monthly interval, based on the current UTC date, or
        /// null for an unknown choice.
        /// </summary>
        private static DateTime? GetIntervallstartdatumUtc(BerichtIntervallStart intervallStartSelectedItem)
        {
            switch (intervallStartSelectedItem)
            {
                case BerichtIntervallStart.Today:
                    return DateTime.UtcNow;
                // This gives today if today is the 1st, otherwise the 1st of next month; the 15th
                // of a month gives the 1st of the following month.
                case BerichtIntervallStart.AmErsten:
                    return DateTime.UtcNow.Day != 1
                        ? new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1).AddMonths(1)
                        : DateTime.UtcNow;
                case BerichtIntervallStart.MonthEnd:
                    // This gives the last day of this month at midnight, or the current time if
                    // today already is that day; February in a leap year gives the 29th.
                    return DateTime.UtcNow.Day != DateTime.DaysInMonth(DateTime.UtcNow.Year, DateTime.UtcNow.Month)
                        ? new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month,
                            DateTime.DaysInMonth(DateTime.UtcNow.Year, DateTime.UtcNow.Month))
                        : DateTime.UtcNow;
                case BerichtIntervallStart.MonthHalves:
                    // Integer division puts the half at day 15 for 30 or 31 days and day 14 for
                    // 28. Past that day, the same day number is used in the next month, which
                    // every month has.
                    var monthHalf = DateTime.DaysInMonth(DateTime.UtcNow.Year, DateTime.UtcNow.Month) / 2;
                    return DateTime.UtcNow.Day > monthHalf
                        ? new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, monthHalf).AddMonths(1)
                        : new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, monthHalf);
                default:
                    return null;

            }
        }
    }
}
