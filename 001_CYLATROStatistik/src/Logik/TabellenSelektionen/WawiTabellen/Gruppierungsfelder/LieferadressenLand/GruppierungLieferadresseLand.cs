/*
 * Groups by the country of the delivery address, keyed on the LandIso column of Lieferadresse. It
 * also supplies the join a selection field needs to reach the Land table. GetJoinsByAuswahlfeld
 * returns the join Land.LandIso = Lieferadresse.LandIso for a field whose SpaltenTyp matches the
 * country-name selection, and none for any other field. The geographic-overview right is required.
 */
using System.Collections.Generic;
using System.Linq;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.EnumPfade;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Ziele;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.LieferadressenLand;

/// <summary>  
/// GruppierungsFeld Klasse für das Land der Lieferadresse: Land.LandIso = Lieferadresse.LandIso  
/// </summary>  
internal class GruppierungLieferadresseLand : StatistikSingleton<GruppierungLieferadresseLand>, IGruppierungsfeld, IIstRechteAbhaengig, ISetztJoins
{
    #region Datenfelder

    /// <summary>
    /// Maps each selection field that needs extra joins to those joins. Only the country-name field
    /// is entered, with one join between the two LandIso columns. The map is built once, when the
    /// instance is created.
    /// </summary>
    private readonly Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>> _joins =
        new Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>>()
        {
            {
                StatistikSingleton<AuswahlLandName>.Instance,
                new List<ITabellenJoinModel>
                {
                    new TabellenJoinModel(StatistikTabelle<TabelleLand>.Instance.LandIso,
                            StatistikTabelle<TabelleLieferadresse>.Instance.LandIso, false)
                }
            }
        };
    #endregion
    #region Konstruktoren

    public GruppierungLieferadresseLand()
    {

    }
    #endregion

    #region Properties

    public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.LieferadresseLandIso;

    public string Name => "Lieferadresse";

    public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleLieferadresse>.Instance.LandIso;

    public string KeineAngabeText => "Keine Lieferadresse";

    public AuswahlLandName AuswahlLandName => StatistikSingleton<AuswahlLandName>.Instance;
    #endregion

    /// <summary>  
    /// Gibt die Liste der Joins bezogen auf das übergebene Auswahlfeld wieder. Datengruppen verwalten Konstellationen, 
    /// bei denen in verschiedenen Abfragekontexten verschiedene Joins zustande kommen können.  
    /// </summary>  
    /// <param name="auswahlFeld"></param>  
    /// <returns></returns>  
    public List<ITabellenJoinModel> GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
    {
        // Matches by SpaltenTyp, not by reference, so any selection field with the same column
        // type as AuswahlLandName gets the join. A null auswahlFeld throws inside the lambda.
        ISpaltenauswahlfeld? feld =
            _joins.Keys.FirstOrDefault(x =>
                        x.SpaltenTyp == auswahlFeld.SpaltenTyp);

        // A match returns the stored list itself, so changes to it persist for later calls. No
        // match yields a new empty list; a field of another column type, for example, gets zero
        // joins.
        return feld != null ? _joins[feld] : new List<ITabellenJoinModel>();
    }
    /// <summary>  
    /// Gibt die IReadOnlyList der benötigten Rechte wieder
    /// </summary>  
    public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>
    {
        Recht.STATISTIK_GEOGRAFISCHE_UEBERSICHT
    };
}
