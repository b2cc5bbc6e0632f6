using System.Globalization;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;

internal class IstGleichEinschraenkung : IAuswertungseinschraenkung
{
    private readonly string _bedingung;
    private readonly TabellenSpalteInfo _spalte;

    public IstGleichEinschraenkung(TabellenSpalteInfo spalte, object bedingung, string? beschreibung = null)
    {
        _spalte = spalte;
        Beschreibung = beschreibung ?? string.Empty;

        // Only Varchar and NVarchar values are quoted, with single quotes doubled, so O'Neil
        // becomes 'O''Neil'. DateTime values are quoted in ISO format; other types are written
        // unquoted in invariant culture, and a null value for them throws here.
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
        return $"{_spalte.QualifiedName} = {_bedingung}";
    }
}
