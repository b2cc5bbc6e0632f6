/*
 * Builds a `column != value` SQL condition for a report, turning the value into SQL literal text
 * once in the constructor.
 */
using System.Globalization;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;

internal class IstUngleichEinschraenkung : IAuswertungseinschraenkung
{
    private readonly string _bedingung;
    private readonly TabellenSpalteInfo _spalte;

    public IstUngleichEinschraenkung(TabellenSpalteInfo spalte, object bedingung, string? beschreibung = null)
    {
        _spalte = spalte;
        Beschreibung = beschreibung ?? string.Empty;

        // For a text column a null value becomes the empty literal '', so the condition reads
        // column != '' rather than a NULL comparison.
        _bedingung = _spalte.Datentyp.Typ is SpaltenDatenTyp.Varchar or SpaltenDatenTyp.NVarchar
            ? $"'{bedingung?.ToString()?.Replace("'", "''")}'"
            : bedingung switch
            {
                DateTime datum => $"'{datum.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture)}'",
                IFormattable formatierbar => formatierbar.ToString(null, CultureInfo.InvariantCulture),
                _ => bedingung.ToString()
            };
    }

    public string Beschreibung { get; }

    public string ErzeugeEinschraenkungssql()
    {
        // In SQL a row whose column is NULL does not satisfy !=, so such rows are excluded by this
        // condition.
        return $"{_spalte.QualifiedName} != {_bedingung}";
    }
}
