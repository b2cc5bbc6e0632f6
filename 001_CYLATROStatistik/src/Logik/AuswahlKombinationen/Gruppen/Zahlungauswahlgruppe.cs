/*
 * Provides a dunning-level selection group with one field and one filter. Both read the level from
 * a derived table that holds each invoice's latest payment reminder. That subselect is built once
 * per instance as a field initialiser, before the constructor runs. The constructor then attaches
 * the same join object to both the field and the filter, so they share one join definition.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

namespace CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;

internal class Zahlungauswahlgruppe : IAuswahlgruppe
{
    #region Private Fields

    private readonly AuswaehlbaresFeld _mahnstufe;
    private readonly StatistikModulFilter _mahnstufenFilter;
    private const string LetzteZahlungsErinnerungAlias = "LetzteZahlungsErinnerung";
    private const string LetzteZahlungsErinnerungRechnungKeyColumn = "kRechnung";
    private const string LetzteZahlungsErinnerungMahnstufeKeyColumn = "kMahnstufe";
    /// <summary>
    /// Numbers each invoice's reminders newest first, breaks ties on the same date by the higher
    /// current level, and keeps row 1. For example, reminders on day 10 at level 1 and day 12 at
    /// level 2 keep the day 12 row, whose MahnstufenId becomes kMahnstufe. The result is aliased by
    /// the constants above and joined on kRechnung to the invoice id.
    /// </summary>
    private readonly ITabellenJoinModel _letzteZahlungsErinnerung = SubSelectJoinTabellenModel.ErzeugeNeu($@"
    SELECT 
		ZahlungsErinnerung.{StatistikTabelle<TabelleZahlungsErinnerung>.Instance.RechnungsId.SpaltenName} AS {LetzteZahlungsErinnerungRechnungKeyColumn},
		ZahlungsErinnerung.{StatistikTabelle<TabelleZahlungsErinnerung>.Instance.MahnstufenId.SpaltenName} AS {LetzteZahlungsErinnerungMahnstufeKeyColumn}
    FROM (
        SELECT 
		    ROW_NUMBER() OVER(PARTITION BY {StatistikTabelle<TabelleZahlungsErinnerung>.Instance.RechnungsId.SpaltenName} ORDER BY {StatistikTabelle<TabelleZahlungsErinnerung>.Instance.Mahndatum.SpaltenName} DESC, {StatistikTabelle<TabelleZahlungsErinnerung>.Instance.AktuellMahnstufe.SpaltenName} DESC) AS Rownumber,
			{StatistikTabelle<TabelleZahlungsErinnerung>.Instance.RechnungsId.QualifiedName},
			{StatistikTabelle<TabelleZahlungsErinnerung>.Instance.MahnstufenId.QualifiedName}
        FROM {StatistikTabelle<TabelleZahlungsErinnerung>.Instance.TabellenName}) AS ZahlungsErinnerung
		WHERE ZahlungsErinnerung.Rownumber = 1", LetzteZahlungsErinnerungAlias, LetzteZahlungsErinnerungRechnungKeyColumn, StatistikTabelle<TabelleRechnung>.Instance.RechnungId, true);
    #endregion Private Fields

    #region Public Constructors

    public Zahlungauswahlgruppe()
    {
        // The qualified name is written out literally. It must stay equal to the alias constant
        // plus the Mahnstufe key column constant, or it points at a column the subselect does not
        // produce.
        TabellenSpalteInfo mahnstufenFilter = new(LetzteZahlungsErinnerungAlias, "LetzteZahlungsErinnerung.kMahnstufe", SpaltenDatenTyp.Int);
        
        var mahnstufenGruppierung = StatistikSingleton<GruppierungMahnstufe>.Instance;
        _mahnstufe = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(mahnstufenGruppierung, mahnstufenGruppierung.Mahnstufen, mahnstufenFilter);
        _mahnstufe.AddJoin(_letzteZahlungsErinnerung);

        _mahnstufenFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.MahnungenMahnstufenFilter, mahnstufenFilter);
        _mahnstufenFilter.AddJoin(_letzteZahlungsErinnerung);
    }

    #endregion Public Constructors

    #region Public Properties

    public List<AuswaehlbaresFeld> Auswahlfelder => [_mahnstufe];
    public List<StatistikModulFilter> Kategoriefilter => [_mahnstufenFilter];

    #endregion Public Properties
}
