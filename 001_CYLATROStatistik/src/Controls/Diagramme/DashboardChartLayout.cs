using CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen;
using System.Drawing;

namespace CYLATRO.Statistik.Controls.Diagramme;

/// <summary>
/// Dient zur Gestaltung eines <see cref="DashboardChart"/> mithilfe des Dashboardfarbschemas
/// </summary>
public class DashboardChartLayout
{
    /// <summary>
    /// Farbe des Diagrammhintergrundes
    /// </summary>
    private Color _backgroundColor;

    /// <summary>
    /// Vorlage die die Einstellungen des Diagramms enthält
    /// </summary>
    private StatistikChartVorlage _chartVorlage;

    /// <summary>
    /// Farbe der Diagrammbalken
    /// </summary>
    private Color _diagrammbarColor;

    /// <summary>
    /// Farbe der Schriftarten im Diagramm
    /// </summary>
    private Color _fontColor;

    /// <summary>
    /// Farbe der Gitterlinien im Diagramm
    /// </summary>
    private Color _gridLineColor;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public DashboardChartLayout()
    {
        // These default colours are the values documented on the properties below, so keep both in
        // step.
        _backgroundColor = ColorTranslator.FromHtml("#ffffff");
        _fontColor = ColorTranslator.FromHtml("#32383f");
        _diagrammbarColor = ColorTranslator.FromHtml("#00bcf2");
        _gridLineColor = ColorTranslator.FromHtml("#dcdfe2");
        // A default template is created so that ChartVorlage is never null unless a caller assigns
        // null.
        _chartVorlage = new StatistikChartVorlage();
    }

    /// <summary>
    /// Vorlage die die Einstellungen des Diagramms enthält
    /// </summary>
    public StatistikChartVorlage ChartVorlage
    {
        get => _chartVorlage;
        set => _chartVorlage = value;
    }

    /// <summary>
    /// <para>Gibt die Charthintergrundfarbe des <see cref="DashboardChart"/> zurück</para>
    /// Standard: #ffffff
    /// </summary>
    public Color BackgroundColor
    {
        get => _backgroundColor;
        set => _backgroundColor = value;
    }

    /// <summary>
    /// <para>Gibt die Schriftfarbe des <see cref="DashboardChart"/> zurück</para>
    /// Standard: #32383f
    /// </summary>
    public Color FontColor
    {
        get => _fontColor;
        set => _fontColor = value;
    }

    /// <summary>
    /// <para>Gibt die Diagrammbalkenfarbe (besonders bei Balkendiagrammen relevant) des <see cref="DashboardChart"/> zurück</para>
    /// Standard: #00bcf2
    /// </summary>
    public Color DiagrammbarColor
    {
        get => _diagrammbarColor;
        set => _diagrammbarColor = value;
    }

    /// <summary>
    /// <para>Gibt die Gitterlinienfarbe des <see cref="DashboardChart"/> zurück</para>
    /// Standard: #dcdfe2
    /// </summary>
    public Color GridLineColor
    {
        get => _gridLineColor;
        set => _gridLineColor = value;
    }
}
