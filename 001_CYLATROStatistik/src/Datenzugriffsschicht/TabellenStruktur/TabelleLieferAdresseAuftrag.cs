/*
 * Exposes the order address table as a delivery address, under a fixed alias and with a row filter
 * on the address type. Through IStatistikAdressTabelle it provides the order key as IdSpalteInfo
 * and the country ISO code.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using Datentypen;

using Verwaltung;

using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;


internal class TabelleLieferAdresseAuftrag : StatistikTabelle<TabelleLieferAdresseAuftrag>, IStatistikAdressTabelle
{
    /// <summary>
    /// This public constant can be read without an instance, and AliaseName returns it.
    /// </summary>
    public const string ALIAS_NAME = "LieferAdresse";

    public override string TabellenName => "[Verkauf].[tAuftragAdresse]";

    public override string AliaseName => ALIAS_NAME;

    /// <summary>
    /// Builds a new one-item list on each read. The list restricts Typ to the integer value of
    /// CylatroAdresstyp.Lieferung, which excludes other address types stored in the same table.
    /// </summary>
    public override IList<ITabellenSpaltenFilter> Filter =>
    [
        new SpaltenFilter(this.Typ, new FilterItem((int)CylatroAdresstyp.Lieferung)),
    ];

    public TabellenSpalteInfo AuftragId => new TabellenSpalteInfo(this, "[Verkauf].[tAuftragAdresse].kAuftrag", SpaltenDatenTyp.Int);

    public TabellenSpalteInfo Typ => new TabellenSpalteInfo(this, "[Verkauf].[tAuftragAdresse].nTyp", SpaltenDatenTyp.Int);

    /// <summary>
    /// Satisfies the address-table interface by reusing AuftragId, so callers reach the order key
    /// without knowing this concrete type.
    /// </summary>
    public TabellenSpalteInfo IdSpalteInfo => this.AuftragId;

    public TabellenSpalteInfo Iso => new TabellenSpalteInfo(this, "[Verkauf].[tAuftragAdresse].cISO", SpaltenDatenTyp.Varchar);
}
