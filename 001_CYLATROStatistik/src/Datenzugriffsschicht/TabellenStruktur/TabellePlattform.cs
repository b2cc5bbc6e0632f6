/*
 * Maps the platform table for statistics queries to an id, a type number and a name, each exposed
 * as a new TabellenSpalteInfo per access with its bracket-qualified column and data type.
 */
using System.Diagnostics.CodeAnalysis;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes")]
internal class TabellePlattform : StatistikTabelle<TabellePlattform>
{
    public override string TabellenName => "[tPlattform]";

    /// <summary>
    /// The id column is nPlattform, not a k-prefixed key like the other tables use.
    /// </summary>
    public TabellenSpalteInfo PlattformId => new(this, "[tPlattform].nPlattform", Datentypen.SpaltenDatenTyp.Int);
    public TabellenSpalteInfo PlattformTyp => new(this, "[tPlattform].nTyp", Datentypen.SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Name => new(this, "[tPlattform].cName", Datentypen.SpaltenDatenTyp.NVarchar);
}
