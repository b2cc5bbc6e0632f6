/*
 * Backs a dialog for planning an Amazon report request, where the user picks a report type, a
 * target folder, platforms, an interval and a time range. Init must run after construction,
 * because it creates the commands, fills the combo data sources and the platform list, and sets
 * default selections. The interval setter decides which time-range modes are enabled, and the end
 * date sets the MaxValue date limit. Confirming goes through the base class save-and-close flow.
 * OnSaveAsync returns the result of IsValid, which shows a warning and fails for a missing or
 * already used report type, a missing folder or an incomplete time range.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using CYLATRO.Framework.Core.Tools.Linq;
using CYLATRO.Mvvm.Command;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Amazon.Contracts.Berichte;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Models.ReportType;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;
using System.Windows.Input;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MessageBoxIcon = CYLATRO.Wawi.Contracts.Windows.MessageBox.MessageBoxIcon;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon;

class BerichtsplanungViewModel : ViewModelBase
{
    private readonly IListViewController<BerichtsplanungPlattformViewData> _listViewControllerPlattform;
    private readonly IMessageWindowService                                 _messageWindowService;
    
    private IListViewModel<BerichtsplanungPlattformViewData> _plattformViewModel;
    private string                                           _pfad;
    private bool                                             _isOhneZeitraumEnabled;
    private BerichtIntervall                                 _intervallSelectedItem;
    private bool                                             _isRelativerZeitraumEnabled;
    private bool                                             _isAbsoluterZeitraumEnabled;
    private BerichtZeitraum  _selectedZeitraum;
    private DateTime?        _maxValue;
    private DateTime?        _vonDatum;
    private DateTime?        _bisDatum;
    /// <summary>
    /// Set in Init and read by IsValid, which reaches the existing report requests through its
    /// CurrentAccount, so validation depends on Init having run.
    /// </summary>
    private AmazonAccountEditorViewModel _amazonAccountEditorViewModel;    
    private string                         _berichtstyp;
    private bool      _intervallStartEnabled;
    private BerichtIntervallStart _intervallStartSelectedItem;
    /// <summary>
    /// Both commands are null until Init assigns them.
    /// </summary>
    public ICommand SelectDirectoryCommand { get; internal set; }
    public ICommand ConfirmCommand         { get; internal set; }
    
    public BerichtsplanungViewModel(
        IListViewController<BerichtsplanungPlattformViewData> listViewControllerPlattform,
        IMessageWindowService messageWindowService)
    {
        _listViewControllerPlattform = listViewControllerPlattform;
        _messageWindowService        = messageWindowService;
        // Created here rather than in Init, so the property is never null and can be bound before
        // Init fills it.
        ReportTypeModelCollection = new ObservableCollection<ComboBoxItemViewModel<string>>();
    }

    public ObservableCollection<ComboBoxItemViewModel<string>> ReportTypeModelCollection { get; }

    internal void Init(
        AmazonPlattformDataSource amazonPlattformDataSource,
        AmazonAccountEditorViewModel amazonAccountEditorViewModel,
        IList<IReportTypeModel> reportTypes)
    {
        _amazonAccountEditorViewModel = amazonAccountEditorViewModel;
        SelectDirectoryCommand        = new DelegateCommand(SelectDirectory);
        // The command passes its cancellation token on to ConfirmAsync, and ConfigureAwait(false)
        // lets the continuation run off the calling context.
        ConfirmCommand                = new AsyncCommand(async ct => await ConfirmAsync(ct).ConfigureAwait(false));
        RelativerZeitraumDataSource   = new BerichtsplanungRelativerZeitraumDataSource();
        RelativerZeitraumDataSource.RefreshData();
        RelativerZeitraumSelectedItem = BerichtRelativerZeitraum.Keiner;
        IntervallDataSource           = new BerichtsplanungIntervallDataSource();
        IntervallDataSource.RefreshData();
        // Depending on the previous field value, either branch of the setter may run here; the
        // lines that follow reset the enable flags and the mode, so Init always ends with all
        // three modes enabled and Ohne selected.
        IntervallSelectedItem           = BerichtIntervall.Keiner;
        IntervallStartDataSource        = new BerichtsplanungIntervallStartDataSource();
        IntervallStartDataSource.RefreshData();
        IntervallStartSelectedItem  = BerichtIntervallStart.AmErsten;
        IsRelativerZeitraumEnabled  = IsAbsoluterZeitraumEnabled = true;
        IsOhneZeitraumEnabled       = true;
        SelectedZeitraum            = BerichtZeitraum.Ohne;

        // Each platform from the data source is wrapped in its own view-data item, and the
        // controller then provides the list view model exposed as PlattformViewModel.
        _listViewControllerPlattform.DataSource = new ObservableDataSource<BerichtsplanungPlattformViewData>(
            amazonPlattformDataSource.Select(item => new BerichtsplanungPlattformViewData(item)));
        PlattformViewModel = _listViewControllerPlattform.ViewModel;
        
        // Clearing first keeps a repeated Init from duplicating entries; each report type's Name
        // serves as both the value and the display text.
        ReportTypeModelCollection.Clear();
        ReportTypeModelCollection.AddRange(reportTypes.Select(item =>
            new ComboBoxItemViewModel<string>(item.Name, item.Name)));
        // Starts at the current time and is replaced whenever BisDatum is set.
        MaxValue = DateTime.Now;
    }
    
    private async Task ConfirmAsync(CancellationToken cancellationToken)
    {
        await base.SaveAndCloseAsync(cancellationToken).ConfigureAwait(false);
    }
    public Uri AmazonBerichteDokuUri => AmazonDokuLink.AmazonBerichteDokuUri;
    public string Berichtstyp
    {
        get => _berichtstyp;
        // Trims the input and turns null into an empty string, so " ABC " is stored as "ABC";
        // unlike most properties here it raises no change notification.
        set => _berichtstyp = value?.Trim() ?? string.Empty;
    }
    public string Pfad
    {
        get => _pfad;
        set => base.SetField(ref _pfad, value);
    }
    
    //INTERVALL
    public BerichtsplanungIntervallDataSource IntervallDataSource { get; internal set; }
    public BerichtIntervall IntervallSelectedItem
    {
        get => _intervallSelectedItem;
        set
        {
            // Only a change to Keiner re-enables all three time-range modes; any other interval,
            // or setting Keiner when it is already selected, disables Ohne and Absolut and forces
            // Relativ, e.g. picking Monatlich after Keiner leaves only Relativ enabled and
            // selected.
            if (value != _intervallSelectedItem && value == BerichtIntervall.Keiner)
            {
                IsRelativerZeitraumEnabled = IsAbsoluterZeitraumEnabled = true;
                IsOhneZeitraumEnabled      = true;
            }
            else
            {
                IsOhneZeitraumEnabled = IsAbsoluterZeitraumEnabled = false;
                IsRelativerZeitraumEnabled = true;
                SelectedZeitraum           = BerichtZeitraum.Relativ;
            }

            // The start-day choice is enabled only for monthly intervals; the flags change before
            // the field, so handlers of the selection change already see the new enable states.
            IntervallStartEnabled  = value == BerichtIntervall.Monatlich;
            base.SetField(ref _intervallSelectedItem, value);
        }
    }
    
    public BerichtsplanungIntervallStartDataSource IntervallStartDataSource { get; internal set; }
    public BerichtIntervallStart IntervallStartSelectedItem
    {
        get => _intervallStartSelectedItem;
        set => base.SetField(ref _intervallStartSelectedItem, value);
    }
    
    public bool IntervallStartEnabled
    {
        get => _intervallStartEnabled;
        set => base.SetField(ref _intervallStartEnabled, value);
    }

    
    public BerichtsplanungRelativerZeitraumDataSource RelativerZeitraumDataSource { get; internal set; }
    /// <summary>
    /// Unlike the other selections this is a plain auto-property and does not go through SetField.
    /// </summary>
    public BerichtRelativerZeitraum RelativerZeitraumSelectedItem { get; set; }
    public BerichtZeitraum SelectedZeitraum
    {
        get => _selectedZeitraum;
        set => SetField(ref _selectedZeitraum, value);
    }

    public DateTime? VonDatum
    {
        get => _vonDatum;
        set => SetField(ref _vonDatum, value);
    }

    public DateTime? BisDatum
    {
        get => _bisDatum;
        set
        {
            // The latest end date becomes MaxValue, and clearing BisDatum sets MaxValue to null as
            // well.
            MaxValue = value;
            SetField(ref _bisDatum, value);
        }
    }
    public bool IsOhneZeitraumEnabled
    {
        get => _isOhneZeitraumEnabled;
        internal set => base.SetField(ref _isOhneZeitraumEnabled, value);
    }

    public bool IsRelativerZeitraumEnabled
    {
        get => _isRelativerZeitraumEnabled;
        internal set => base.SetField(ref _isRelativerZeitraumEnabled, value);
    }

    public bool IsAbsoluterZeitraumEnabled
    {
        get => _isAbsoluterZeitraumEnabled;
        internal set => base.SetField(ref _isAbsoluterZeitraumEnabled, value);
    }
    
    public IListViewModel<BerichtsplanungPlattformViewData> PlattformViewModel
    {
        get => _plattformViewModel;
        internal set => base.SetField(ref _plattformViewModel, value);
    }
    
    public DateTime? MaxValue
    {
        get => _maxValue;
        set => SetField(ref _maxValue, value);
    }
    
    /// <summary>
    /// Returns the current time on every read and raises no change notification.
    /// </summary>
    public DateTime MaxValueBis => DateTime.Now;
    
    private void SelectDirectory()
    {
        // ShowDialog is modal, and Pfad changes only when the user confirms, so cancelling keeps
        // the previous path.
        var dialog = new FolderBrowserDialog();
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            Pfad = dialog.SelectedPath;
        }
    }

    protected override Task<bool> OnSaveAsync(CancellationToken cancellationToken)
    {
        // Validation runs synchronously on the calling thread, so any warning window it opens is
        // shown from there; Task.Run only wraps the computed result, and an already cancelled
        // token yields a cancelled task.
        var isValid = IsValid();
        return Task.Run(() => isValid, cancellationToken);
    }

    private bool IsValid()
    {
        // Messages are collected so that several problems are reported together in one window.
        var stringBuilder = new StringBuilder();
        if (string.IsNullOrEmpty(Berichtstyp))
        {
            stringBuilder.AppendLine(VerkaufswegeResources.AmazonBerichtsplanungView_Validierung_Berichtstyp);
        }
        else
        {
            // The comparison ignores case using the invariant culture, so entering "report" when
            // "REPORT" already exists counts as a duplicate; this check returns at once with its
            // own warning and skips the folder and time-range checks.
            if (_amazonAccountEditorViewModel.CurrentAccount.BerichtsanfrageModels.Any(item => 
                    item.BerichtsanfrageEntity.Berichtstyp.Equals(Berichtstyp, StringComparison.InvariantCultureIgnoreCase)))
            {
                _messageWindowService.ShowMessage(
                    string.Format(VerkaufswegeResources.AmazonBerichtsplanungView_Validierung_Berichtstyp_Duplikat, Berichtstyp),
                    VerkaufswegeResources.AmazonBerichtsplanungView_Validierung_Header,
                    MessageBoxButton.OK, MessageBoxIcon.Warning);
                
                return false;
            }
        }
        // Directory.Exists returns false for a null or empty path, so a folder that was never
        // selected also fails here.
        if (!Directory.Exists(Pfad))
        {
            stringBuilder.AppendLine(VerkaufswegeResources.AmazonBerichtsplanungView_Validierung_Speicherpfad);
        }

        // Ohne needs nothing; Relativ needs a relative range other than Keiner; Absolut needs both
        // dates to be set and neither equal to DateTime.MinValue.
        if ((SelectedZeitraum == BerichtZeitraum.Relativ
                                                   && RelativerZeitraumSelectedItem == BerichtRelativerZeitraum.Keiner)
                                                  ||
                                                  (SelectedZeitraum == BerichtZeitraum.Absolut
                                                   && (VonDatum is null || VonDatum == DateTime.MinValue
                                                       || BisDatum is null || BisDatum == DateTime.MinValue)))
        {
            stringBuilder.AppendLine(VerkaufswegeResources.AmazonBerichtsplanungView_Validierung_Zeitraum);
        }

        if (stringBuilder.Length > 0)
        {
            _messageWindowService.ShowMessage(
                stringBuilder.ToString().TrimEnd(Environment.NewLine.ToCharArray()),
                VerkaufswegeResources.AmazonBerichtsplanungView_Validierung_Header,
                MessageBoxButton.OK, MessageBoxIcon.Warning);
            return false;
        }

        return true;
    }
}
