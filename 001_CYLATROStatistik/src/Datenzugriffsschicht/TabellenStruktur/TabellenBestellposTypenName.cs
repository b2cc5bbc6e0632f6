/*
 * Maps the [Statistik].[BestellposTypenName] source for statistics queries to a type number and
 * its name, each returned as a new TabellenSpalteInfo per access.
 */
using System.Diagnostics.CodeAnalysis;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes", Justification = "Wird automatisch instanziiert.")]
internal class TabellenBestellposTypenName : StatistikTabelle<TabellenBestellposTypenName>
{
    public override string TabellenName => "[Statistik].[BestellposTypenName]";

    /// <summary>
    /// The column name tbestellpos_nType is used as written, without bracket quoting on the column
    /// part.
    /// </summary>
    public TabellenSpalteInfo TypeId => new(this, "[Statistik].[BestellposTypenName].tbestellpos_nType", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo Name => new(this, "[Statistik].[BestellposTypenName].Name", Datentypen.SpaltenDatenTyp.NVarchar);
}
