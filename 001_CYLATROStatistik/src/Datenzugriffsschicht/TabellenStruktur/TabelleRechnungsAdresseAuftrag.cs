/*
 * Exposes the order address table [Verkauf].[tAuftragAdresse] under the alias RechnungsAdresse as
 * an IStatistikAdressTabelle. It is keyed by the order key and carries the country ISO code.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleRechnungsAdresseAuftrag : StatistikTabelle<TabelleRechnungsAdresseAuftrag>, IStatistikAdressTabelle
{
    public override string TabellenName => "[Verkauf].[tAuftragAdresse]";

    public override string AliaseName => "RechnungsAdresse";

    /// <summary>
    /// Each read builds a new list with one filter that pairs the nTyp column with a FilterItem of
    /// value 1. TabelleRechnungsAdresseRechnung declares the same filter.
    /// </summary>
    public override IList<ITabellenSpaltenFilter> Filter => new List<ITabellenSpaltenFilter>
    {
        new SpaltenFilter(Typ, new FilterItem(1))
    };

    public TabellenSpalteInfo AuftragId => new TabellenSpalteInfo(this, $"{TabellenName}.kAuftrag", Datentypen.SpaltenDatenTyp.Int);
        
    public TabellenSpalteInfo Typ => new TabellenSpalteInfo(this, $"{TabellenName}.nTyp", Datentypen.SpaltenDatenTyp.Int);
    /// <summary>
    /// The interface's id column resolves to a fresh AuftragId descriptor, which is kAuftrag.
    /// </summary>
    public TabellenSpalteInfo IdSpalteInfo => AuftragId;
        
    public TabellenSpalteInfo Iso => new TabellenSpalteInfo(this, $"{TabellenName}.cISO", Datentypen.SpaltenDatenTyp.Varchar);
}
