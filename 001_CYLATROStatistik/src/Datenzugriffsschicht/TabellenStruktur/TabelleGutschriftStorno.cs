/*
 * Maps the credit-note cancellation table to the credit-note key and the cancellation-reason key.
 * StornogrundId uses the same column name as TabelleGutschriftStornogrund.StornogrundId, so the
 * two descriptors match by name.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

internal class TabelleGutschriftStorno : StatistikTabelle<TabelleGutschriftStorno>
{

    public TabellenSpalteInfo GutschriftId => new(this, "tGutschriftStorno.kGutschrift", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo StornogrundId => new(this, "tGutschriftStorno.kGutschriftStornogrund", SpaltenDatenTyp.Int);

    public override string TabellenName => "dbo.tGutschriftStorno";
}
