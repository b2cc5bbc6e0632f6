/*
 * Maps the return pickup address table [tRMRetoureAbholAdresse] with its key and the country ISO
 * code. TabelleRetouren.AbholadresseId uses the same key column name. Unlike the invoice address
 * tables, this class does not implement IStatistikAdressTabelle.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleRetoureAbholAdresse : StatistikTabelle<TabelleRetoureAbholAdresse>
{
    public override string TabellenName => "[tRMRetoureAbholAdresse]";

    public TabellenSpalteInfo RetoureAbholadresseId => new TabellenSpalteInfo(this, $"{TabellenName}.kRMRetoureAbholAdresse", Datentypen.SpaltenDatenTyp.Int);
    public TabellenSpalteInfo LandIso => new TabellenSpalteInfo(this, $"{TabellenName}.cISO", Datentypen.SpaltenDatenTyp.Varchar);
}
