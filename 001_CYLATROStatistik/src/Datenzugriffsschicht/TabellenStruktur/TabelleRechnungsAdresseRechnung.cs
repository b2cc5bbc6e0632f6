/*
 * Exposes the invoice address table [Rechnung].[tRechnungAdresse] as an address table aliased
 * RechnungsAdresseRechnung. It is keyed by the invoice key and carries the country ISO code.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleRechnungsAdresseRechnung : StatistikTabelle<TabelleRechnungsAdresseRechnung>, IStatistikAdressTabelle
{
    public override string TabellenName => "[Rechnung].[tRechnungAdresse]";
    
    public override string AliaseName => "RechnungsAdresseRechnung";

    /// <summary>
    /// This is the same single filter as in TabelleRechnungsAdresseAuftrag: each read returns a new
    /// list pairing nTyp with the value 1.
    /// </summary>
    public override IList<ITabellenSpaltenFilter> Filter => new List<ITabellenSpaltenFilter>
    {
        new SpaltenFilter(Typ, new FilterItem(1))
    };
        
    public TabellenSpalteInfo RechnungId => new TabellenSpalteInfo(this, $"{TabellenName}.kRechnung", Datentypen.SpaltenDatenTyp.Int);
        
    public TabellenSpalteInfo Typ => new TabellenSpalteInfo(this, $"{TabellenName}.nTyp", Datentypen.SpaltenDatenTyp.Int);

    /// <summary>
    /// IdSpalteInfo resolves to the invoice key kRechnung, not to an address key as in
    /// TabelleRechnungsAdresseGutschrift.
    /// </summary>
    public TabellenSpalteInfo IdSpalteInfo => RechnungId;
        
    public TabellenSpalteInfo Iso => new TabellenSpalteInfo(this, $"{TabellenName}.cISO", Datentypen.SpaltenDatenTyp.Varchar);
}
