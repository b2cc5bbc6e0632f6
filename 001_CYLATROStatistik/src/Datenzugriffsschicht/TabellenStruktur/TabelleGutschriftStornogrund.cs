/*
 * Maps the cancellation-reason lookup table to its integer key and the reason text as NVarchar.
 * Like TabelleGutschriftStorno, and unlike the bracketed descriptors around it, it prefixes
 * columns with the bare table name.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;



internal class TabelleGutschriftStornogrund : StatistikTabelle<TabelleGutschriftStornogrund>
{
    public TabellenSpalteInfo StornogrundId => new(this, "tGutschriftStornogrund.kGutschriftStornogrund", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo StornogrundName => new(this, "tGutschriftStornogrund.cStornogrund", SpaltenDatenTyp.NVarchar);

    public override string TabellenName => "dbo.tGutschriftStornogrund";

}
