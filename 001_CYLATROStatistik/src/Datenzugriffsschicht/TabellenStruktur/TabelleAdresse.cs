/*
 * Describes the address table for statistics queries: its SQL name, the alias KundenAdresse, seven
 * typed column descriptors and two fixed row filters. Each column property is bound to this table
 * instance and gives its column qualified with the bracketed table name.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleAdresse : StatistikTabelle<TabelleAdresse>
{
    public override string TabellenName => "[tAdresse]";
    public override string AliaseName => "KundenAdresse";

    public TabellenSpalteInfo KundeId => new(this, "[tAdresse].kKunde", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Vorname => new(this, "[tAdresse].cVorname", SpaltenDatenTyp.NVarchar);
    public TabellenSpalteInfo Nachname => new(this, "[tAdresse].cName", SpaltenDatenTyp.NVarchar);
    public TabellenSpalteInfo Postleitzahl => new(this, "[tAdresse].cPLZ", SpaltenDatenTyp.NVarchar);
    public TabellenSpalteInfo Standard => new(this, "[tAdresse].nStandard", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Typ => new(this, "[tAdresse].nTyp", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Firma => new(this, "[tAdresse].cFirma", SpaltenDatenTyp.NVarchar, true);

    /// <summary>
    /// Builds a new list on every read, filtering both nStandard and nTyp on the value 1, so only
    /// those address rows are kept wherever this table's filters are applied.
    /// </summary>
    public override IList<ITabellenSpaltenFilter> Filter
        => [
        new SpaltenFilter(Standard, new FilterItem(1)),
        new SpaltenFilter(Typ, new FilterItem(1))
    ];
}
