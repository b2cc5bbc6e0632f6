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

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Hersteller;

/// <summary>
/// GruppierungsFeld Klasse für Tabelle 'Hersteller'
/// </summary>
internal class GruppierungHerstellerId : StatistikSingleton<GruppierungHerstellerId>, IGruppierungsfeld, IIstRechteAbhaengig
{
    #region Datenfelder

    /// <summary>
    /// AuswahlHersteller is the only key and maps to an empty list, so showing the manufacturer
    /// name adds no join of its own.
    /// </summary>
    private readonly Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>> _verbindungsjoins =
        new Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>>()
        {
            { StatistikSingleton<AuswahlHersteller>.Instance, new List<ITabellenJoinModel>() }
        };
    #endregion
    #region Konstruktoren

    /// <summary>
    /// Instances are obtained through StatistikSingleton, so this constructor runs once per
    /// singleton.
    /// </summary>
    public GruppierungHerstellerId()
    {

    }
    #endregion

    #region Properties

    public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.HerstellerId;

    public string Name => "Hersteller";

    /// <summary>
    /// Groups by manufacturer id; the name is supplied by AuswahlHersteller.
    /// </summary>
    public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleHersteller>.Instance.HerstellerId;
    /// <summary>
    /// Label for articles without a manufacturer.
    /// </summary>
    public string KeineAngabeText => "Kein Hersteller";

    public AuswahlHersteller Herstellername => StatistikSingleton<AuswahlHersteller>.Instance;
    #endregion

    /// <summary>  
    /// Gibt die Liste der Joins bezogen auf das übergebene Auswahlfeld wieder. Datengruppen verwalten Konstellationen, 
    /// bei denen in verschiedenen Abfragekontexten verschiedene Joins zustande kommen können.  
    /// </summary>  
    /// <param name="auswahlFeld"></param>  
    /// <returns></returns>  
    public List<ITabellenJoinModel> GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
    {
        // Matches by SpaltenTyp. Precondition: the field must have AuswahlHersteller's column
        // type, otherwise First throws InvalidOperationException. The returned list is the shared
        // stored instance.
        return
            _verbindungsjoins.First(x =>
                x.Key.SpaltenTyp == auswahlFeld.SpaltenTyp).Value;
    }
    /// <summary>  
    /// Gibt die IReadOnlyList der benötigten Rechte wieder
    /// </summary>  
    public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>(){};
}
