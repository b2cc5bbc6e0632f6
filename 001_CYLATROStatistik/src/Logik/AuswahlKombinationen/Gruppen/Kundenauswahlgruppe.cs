/*
 * Assembles eight customer selection fields and three customer category filters and ties all of
 * them to a column chosen by the caller. The constructor first builds the fields and filters, then
 * joins the customer table's KundeId to zielspalte on every one of them. That join must come last,
 * because Auswahlfelder and Kategoriefilter read the fields, which are null before initialisation.
 * The name, postcode and company fields also route through the customer's standard address join,
 * while number, group, category and language read customer-table columns directly.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

namespace CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen
{
    /// <summary>
    /// Kundenauswahlgruppe, welche die Kundenrelevanten Statistikfilter und Auswahlfelder für die VK-POS-Module enthält
    /// </summary>
    internal class Kundenauswahlgruppe : IAuswahlgruppe
  {
    #region Variablendeklaration
    private AuswaehlbaresFeld _kundenachname;
    private AuswaehlbaresFeld _kundengruppe;
    private AuswaehlbaresFeld _kundenkategorie;
    private StatistikModulFilter _kundenKundenauswahlFilter;
    private StatistikModulFilter _kundenKundenGruppenFilter;
    private StatistikModulFilter _kundenKundenkategorienFilter;
    private AuswaehlbaresFeld _kundennummer;
    private AuswaehlbaresFeld _kundensprache;
    private AuswaehlbaresFeld _kundePlz;
    private AuswaehlbaresFeld _kundevorname;
    private AuswaehlbaresFeld _kundeFirma;
    #endregion

    public Kundenauswahlgruppe(TabellenSpalteInfo zielspalte)
    {
      InitialisiereAuswahlfelder();
      InitialisiereFilter();
      // Adds one join from TabelleKunde.KundeId to zielspalte to all eight fields and three
      // filters, eleven additions of the same instance.
      AddVerbindungsjoin(TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleKunde>.Instance.KundeId, zielspalte));
    }

    public List<AuswaehlbaresFeld> Auswahlfelder
    {
      get
      {
        // The list is rebuilt on each read, so this order (first name, last name, number, group,
        // category, postcode, language, company) is what callers see, not the declaration order of
        // the fields.
        return new List<AuswaehlbaresFeld>
        {
          _kundevorname,
          _kundenachname,
          _kundennummer,
          _kundengruppe,
          _kundenkategorie,
          _kundePlz,
          _kundensprache,
          _kundeFirma
        };
      }
    }

    public List<StatistikModulFilter> Kategoriefilter => new List<StatistikModulFilter> {_kundenKundenauswahlFilter, _kundenKundenGruppenFilter, _kundenKundenkategorienFilter};

    /// <summary>
    /// Unlike the other groups, this method takes a ready join, so callers build it themselves, for
    /// instance with TabellenJoinModel.ErzeugeNeu as the constructor does.
    /// </summary>
    public void AddVerbindungsjoin(ITabellenJoinModel join)
    {
      foreach (var auswahlFeld in Auswahlfelder)
        auswahlFeld.AddJoin(join);
      foreach (var statistikModulFilter in Kategoriefilter)
        statistikModulFilter.AddJoin(join);
    }

    private void InitialisiereAuswahlfelder()
    {
      var kundenDaten = StatistikSingleton<GruppierungKundeId>.Instance;
      var kundengruppen = StatistikSingleton<GruppierungKundengruppeId>.Instance;
      var kundenkategorien = StatistikSingleton<GruppierungKundenkategorieId>.Instance;
      var kundenPlz = StatistikSingleton<GruppierungKundenPlz>.Instance;
      var kundensprache = StatistikSingleton<GruppierungKundensprache>.Instance;
      var kundenAdressen = StatistikSingleton<GruppierungKundeAdresse>.Instance;
      var kundenFirma = StatistikSingleton<GruppierungKundeFirma>.Instance;

      // First and last name share the address grouping and target KundeId, and each gets the
      // standard address join to reach the name columns.
      _kundevorname = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(kundenAdressen, kundenAdressen.Vorname, StatistikTabelle<TabelleKunde>.Instance.KundeId);
      _kundevorname.AddJoin(StatistikTabelle<TabelleKunde>.Instance.JoinAufStandardAdresseVonKunde);
      _kundenachname = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(kundenAdressen, kundenAdressen.Nachname, StatistikTabelle<TabelleKunde>.Instance.KundeId);
      _kundenachname.AddJoin(StatistikTabelle<TabelleKunde>.Instance.JoinAufStandardAdresseVonKunde);
      _kundennummer = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(kundenDaten, kundenDaten.Kundenummer, StatistikTabelle<TabelleKunde>.Instance.KundeId);
      _kundengruppe = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(kundengruppen, kundengruppen.Kundengruppe, StatistikTabelle<TabelleKunde>.Instance.KundengruppeId);
      _kundenkategorie = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(kundenkategorien, kundenkategorien.Kategorie, StatistikTabelle<TabelleKunde>.Instance.KategorieId);
      // Postcode and company target address-table columns, so they get the standard address join,
      // while the constructor's join links the customer side.
      _kundePlz = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(kundenPlz, kundenPlz.KundenPlz, StatistikTabelle<TabelleAdresse>.Instance.Postleitzahl);
      _kundePlz.AddJoin(StatistikTabelle<TabelleKunde>.Instance.JoinAufStandardAdresseVonKunde);
      _kundensprache = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(kundensprache, kundensprache.SpracheName, StatistikTabelle<TabelleKunde>.Instance.SpracheId);
      _kundeFirma = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(kundenFirma, kundenFirma.Firma, StatistikTabelle<TabelleAdresse>.Instance.Firma);
      _kundeFirma.AddJoin(StatistikTabelle<TabelleKunde>.Instance.JoinAufStandardAdresseVonKunde);
    }

    private void InitialisiereFilter()
    {
      // These filters are built without a target column; their only joins come from the
      // constructor or later AddVerbindungsjoin calls.
      _kundenKundenauswahlFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.KundenauswahlFilter);
      _kundenKundenGruppenFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.KundengruppenFilter);
      _kundenKundenkategorienFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.KundenkategorienFilter);
    }
  }
}
