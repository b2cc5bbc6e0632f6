/*
 * Pairs one table column with the list of filter values chosen for it.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;

namespace CYLATRO.Statistik.Logik;

public class TabellenSpaltenFilter
{
    private readonly TabellenSpalteInfo _spalte;
    private readonly List<FilterItem> _werte;

    public TabellenSpaltenFilter(TabellenSpalteInfo spalte, params FilterItem[] werte)
    {
        _spalte = spalte;
        // The params array is copied into a list, and Werte hands out that same list, so callers
        // can add or remove values.
        _werte = werte.ToList();
    }

    public TabellenSpalteInfo Spalte => _spalte;

    public List<FilterItem> Werte => _werte;
}
