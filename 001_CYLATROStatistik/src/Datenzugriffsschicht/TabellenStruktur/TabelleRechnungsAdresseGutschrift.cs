/*
 * Exposes the table [trechnungsadresse], written without a schema, as an address table aliased
 * RechnungsAdresseGutschrift. It is keyed by kRechnungsAdresse and carries the country ISO code.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleRechnungsAdresseGutschrift : StatistikTabelle<TabelleRechnungsAdresseGutschrift>, IStatistikAdressTabelle
{
    public override string TabellenName => "[trechnungsadresse]";

    /// <summary>
    /// Unlike the order and invoice address tables, this class declares no Filter override, so no
    /// nTyp restriction is added and the base class's Filter applies.
    /// </summary>
    public override string AliaseName => "RechnungsAdresseGutschrift";

    public TabellenSpalteInfo RechnungsadresseId => new TabellenSpalteInfo(this, $"{TabellenName}.kRechnungsAdresse", Datentypen.SpaltenDatenTyp.Int);
    public TabellenSpalteInfo IdSpalteInfo => RechnungsadresseId;
        
    public TabellenSpalteInfo Iso => new TabellenSpalteInfo(this, $"{TabellenName}.cISO", Datentypen.SpaltenDatenTyp.Varchar);
}
