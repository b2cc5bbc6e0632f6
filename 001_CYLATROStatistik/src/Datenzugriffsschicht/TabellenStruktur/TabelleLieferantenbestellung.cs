/*
 * Maps the supplier purchase-order table to its key and its foreign keys to user, company,
 * language, warehouse and supplier. It also maps the currency ISO code with a conversion factor, a
 * status value and the creation timestamp. Two descriptors set display metadata through object
 * initializers. Because each property builds a new instance, these initializers run again on every
 * read.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;


internal class TabelleLieferantenbestellung : StatistikTabelle<TabelleLieferantenbestellung>
{
    public override string TabellenName => "[tLieferantenBestellung]";

    public TabellenSpalteInfo LieferantenbestellungId => new TabellenSpalteInfo(this, "[tLieferantenBestellung].kLieferantenBestellung", SpaltenDatenTyp.Int);

    public TabellenSpalteInfo BenutzerId => new TabellenSpalteInfo(this, "[tLieferantenBestellung].kBenutzer", SpaltenDatenTyp.Int);

    public TabellenSpalteInfo WaehrungIso => new TabellenSpalteInfo(this, "[tLieferantenBestellung].cWaehrungISO", SpaltenDatenTyp.Varchar);

    public TabellenSpalteInfo FirmaId => new TabellenSpalteInfo(this, "[tLieferantenBestellung].kFirma", SpaltenDatenTyp.Int);

    /// <summary>
    /// Decimal column whose initializer sets a display name and a short hint, both describing it as
    /// the conversion factor for foreign currencies.
    /// </summary>
    public TabellenSpalteInfo Faktor => new TabellenSpalteInfo(this, "[tLieferantenBestellung].fFaktor", SpaltenDatenTyp.Decimal)
    {
        AnzeigeName = "Umrechnungsfaktor",
        KurzInfo = "Umrechnungsfaktor bei Fremdwährungen"
    };
    public TabellenSpalteInfo SpracheId => new TabellenSpalteInfo(this, "[tLieferantenBestellung].kSprache", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo LagerId => new TabellenSpalteInfo(this, "[tLieferantenBestellung].kLager", SpaltenDatenTyp.Int);
    /// <summary>
    /// Uses the same column name as TabelleLieferant.LieferantId, the supplier key.
    /// </summary>
    public TabellenSpalteInfo LieferantId => new TabellenSpalteInfo(this, "[tLieferantenBestellung].kLieferant", SpaltenDatenTyp.Int);
    /// <summary>
    /// Sets only the display name Status. The descriptor maps no status codes to text, so the value
    /// stays the raw integer.
    /// </summary>
    public TabellenSpalteInfo StatusId => new TabellenSpalteInfo(this, "[tLieferantenBestellung].nStatus", SpaltenDatenTyp.Int)
    {
        AnzeigeName = "Status"
    };
    /// <summary>
    /// Typed DateTime, the only date column in this descriptor.
    /// </summary>
    public TabellenSpalteInfo Erstellt => new TabellenSpalteInfo(this, "[tLieferantenBestellung].dErstellt", SpaltenDatenTyp.DateTime);

}
