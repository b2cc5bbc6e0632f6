using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Diagrammtypen;
using Newtonsoft.Json;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen;

/// <summary>
/// Allgemeine Konfigurationseigenschaften für Diagramme
/// </summary>
public sealed class BausteinDiagrammAnsicht : INotifyPropertyChanged
{
    #region Eigenschaften

    /// <summary>
    /// Der periodweise anzuzeigende Diagrammtyp
    /// </summary>
    [JsonProperty]
    public BausteinDiagrammTyp GlobalerDiagrammTyp
    {
        get => _globalerDiagrammTyp;
        set
        {
            // BausteinDiagrammTyp equality compares only ChartDiagrammTyp. Assigning a different
            // instance with the same chart type therefore changes nothing and raises no event.
            if (value.Equals(_globalerDiagrammTyp)) return;
            _globalerDiagrammTyp = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Soll in Diagrammen eine Trendlinie angezeigt werden
    /// </summary>
    [JsonProperty]
    public bool TrendlinieAnzeigen
    {
        get => _trendlinieAnzeigen;
        set
        {
            if (value == _trendlinieAnzeigen) return;
            _trendlinieAnzeigen = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Sind mehrere Datenreihen in Diagrammen vorhanden?
    /// </summary>
    [JsonProperty]
    public bool MoreThanOneSeries
    {
        get => _moreThanOneSeries;
        set
        {
            if (_moreThanOneSeries == value) return;
            _moreThanOneSeries = value;

            #region Mehr als eine Datenreihe

            // With more than one series, only types whose AnzahlUnterstuetzterSerienElemente is
            // not Eins remain. Otherwise the full list is restored. GlobalerDiagrammTyp is left as
            // it is.
            BausteinDiagrammTypen = value
                ? Diagrammtypen.BaukastenDiagrammTypen.Instance()
                    .Where(item => item.AnzahlUnterstuetzterSerienElemente != AnzahlSerien.Eins).ToList()
                : BaukastenDiagrammTypen.Instance();

            #endregion

            // This assignment raises its own event for BausteinDiagrammTypen, so listeners see the
            // new type list before the change to MoreThanOneSeries.
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Gibt die durch den Baukasten unterstützten Diagrammtypen zurück
    /// </summary>
    [JsonIgnore]
    public IList<BausteinDiagrammTyp> BausteinDiagrammTypen
    {
        // This list is not written to JSON. It is rebuilt from MoreThanOneSeries whenever that
        // flag changes, and it starts as the unfiltered list, which matches the false default.
        get => _bausteinDiagrammTypen;
        set
        {
            // This uses reference comparison. A list freshly built by ToList is a new instance, so
            // every switch to multiple series counts as a change and notifies.
            if (Equals(_bausteinDiagrammTypen, value)) return;
            _bausteinDiagrammTypen = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Soll die Legende eingeblendet werden
    /// </summary>
    [JsonProperty]
    public bool LegendeEinblenden
    {
        get => _legendeEinblenden;
        set
        {
            if (value == _legendeEinblenden) return;
            _legendeEinblenden = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Sollen die Datenwerte in Diagrammen anzeigen
    /// </summary>
    [JsonProperty]
    public bool DatenwerteAnzeigen
    {
        get => _datenwerteAnzeigen;
        set
        {
            if (value == _datenwerteAnzeigen) return;
            _datenwerteAnzeigen = value;
            OnPropertyChanged();
        }
    }

    #endregion

    /// <summary>
    /// Der periodweise anzuzeigende Diagrammtyp
    /// </summary>
    private BausteinDiagrammTyp _globalerDiagrammTyp = BaukastenDiagrammTypen.Standard;

    /// <summary>
    /// Die (gefilterten) Diagrammtypen
    /// </summary>
    private IList<BausteinDiagrammTyp> _bausteinDiagrammTypen = Diagrammtypen.BaukastenDiagrammTypen.Instance();

    /// <summary>
    /// Legende anzeigen
    /// </summary>
    private bool _legendeEinblenden = true;

    /// <summary>
    /// These flags default to false, while the legend starts as shown.
    /// </summary>
    private bool _datenwerteAnzeigen;
    private bool _moreThanOneSeries;
    private bool _trendlinieAnzeigen;

    #region PropertyChanged

    /// <inheritdoc />
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Notifies <see cref="PropertyChanged" />.
    /// </summary>
    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        // With no subscribers this does nothing. CallerMemberName fills in the name of the calling
        // setter, so each property reports under its own name.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion
}
