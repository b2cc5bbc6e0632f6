/*
 * Maps the customer-group table to its key and NVarchar name. The key column name matches
 * TabelleKunde.KundengruppeId, which is the customer's reference to a group.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;


internal class TabelleKundegruppe : StatistikTabelle<TabelleKundegruppe>
{
    public override string TabellenName => "[tKundenGruppe]";

    public TabellenSpalteInfo KundengruppeId => new TabellenSpalteInfo(this, "[tKundenGruppe].kKundenGruppe", SpaltenDatenTyp.Int);

    public TabellenSpalteInfo Name => new TabellenSpalteInfo(this, "[tKundenGruppe].cName", SpaltenDatenTyp.NVarchar);
}
