namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

/// <summary>
/// Describes the [tZahlungsart] table with its kZahlungsart id and cName columns.
/// </summary>
internal class TabelleZahlungsart : StatistikTabelle<TabelleZahlungsart>
{
    public override string TabellenName => "[tZahlungsart]";

    public TabellenSpalteInfo ZahlungsartId => new(this, "[tZahlungsart].kZahlungsart", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Only the name column carries AnzeigeName and KurzInfo, set through an object initializer
    /// each time the property is read; ZahlungsartId has neither.
    /// </summary>
    public TabellenSpalteInfo Name =>
        new(this, "[tZahlungsart].cName", SpaltenDatenTyp.NVarchar, false) { AnzeigeName = "Zahlungsart", KurzInfo = "Name der Zahlungsart" };
}
