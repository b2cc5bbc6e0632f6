using CYLATRO.Statistik.Datenzugriffsschicht.Auswertungsinfos;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.Auswertung.Tabellen;
using CYLATRO.Statistik.Logik.Auswertung.Tabellen.Spalten;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Enums;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Oeffentlich;
using CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis;
using CYLATRO.Statistik.Oeffentlich.Baukaesten;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Oeffentlich.Bausteine.Auswahl;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Vordefiniert;
using CYLATRO.Statistik.Oeffentlich.Models;
using CYLATRO.Statistik.Resources;
using cylatroDatabase;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Auswertung
{
    public class AuswertungsVorlageFactory
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(AuswertungsVorlageFactory));

        private readonly SqlJoinSortierer _sortierer;

        private readonly ModulKategorieFormelBase _auswertungsformel;

        private readonly Auswertungsspalten _auswertungsspalten;

        private readonly StatistikAuswertungsVorlage _auswertungsvorlage;

        private readonly ModulKategorieBase _modulKategorie;

        private readonly List<ITabellenJoinModel> _benoetigteJoins = [];

        private readonly List<cylatroDBParameter> _parameter = [];

        private readonly string _sql;

        private readonly Dictionary<TabellenSpalteInfo, string> _spaltennamen = [];

        private bool _secondSpalte;

        private AuswertungsVorlageFactory(StatistikAuswertungsVorlage vorlage)
        {
            _sortierer = new SqlJoinSortierer();
            _auswertungsvorlage = vorlage;
            _auswertungsspalten = new Auswertungsspalten(vorlage.GewaehlteGruppierung, vorlage.GewaehlteAuffaecherung);
            _modulKategorie = BaukastenAuswertungsModule.HoleFormelKategorie(_auswertungsvorlage.Auswertungsformel.Formel);
            _auswertungsformel = _modulKategorie.Formeln.First(x => x.FormelTyp == vorlage.Auswertungsformel.Formel);
            _sql = ErzeugeSql();
        }

        /// <summary>
        /// Wertet die Parameter der Auswertung aus und gibt eine Matrix als Liste der Werte zurück
        /// </summary>
        /// <returns>Matrixliste mit den Werten der Auswertung</returns>
        private Auswertungsergebnisse WerteAus()
        {
            var retval = new Auswertungsergebnisse(_auswertungsspalten);
            try
            {
                retval.VorlagenSqlAuswerten(_sql, _parameter);
            }
            catch (Exception ex)
            {
                Logger.Error("FillCompleteBySql", ex);
                throw new Exception(
                    AuswertungsEinstellungenResources.Error_Vorlage_Auswerten_Kristischer_Fehler,
                    ex);
            }

            return retval;
        }

        private List<ITabellenJoinModel> HoleSortierteJoinListe(
            ModulKategorieFormelBase formel,
            List<ITabellenJoinModel> unsortierteListe)
        {
            if (!unsortierteListe.Any())
            {
                return [];
            }

            foreach (ITabellenJoinModel joinModel in unsortierteListe)
            {
                _sortierer.AddJoin(joinModel);
            }

            return _sortierer.HoleSortierteListe(formel).ToList();
        }

        /// <summary>
        /// Sammelt alle Joins die für die Gruppierung, Auffächerung und die Zeit benötigt werden.
        /// </summary>
        private void LadeBenoetigteJoins()
        {
            _benoetigteJoins.AddRange(_auswertungsformel.BenoetigteJoins());
            var gruppierung = _modulKategorie.AuswaehlbareFelder.FirstOrDefault(
                x => x.Auswahlfelder.Any(
                         feld => feld.SpaltenTyp == _auswertungsvorlage.GewaehlteGruppierung.Spalte) &&
                     x.Gruppierungsfeld.EindeutigeId ==
                     _auswertungsvorlage.GewaehlteGruppierung.Gruppierungsspalte);
            if (gruppierung != null)
            {
                _benoetigteJoins.AddRange(gruppierung.Joins);
            }

            var auffaecherung = _modulKategorie.AuswaehlbareFelder.FirstOrDefault(
                x => x.Auswahlfelder.Any(
                         feld => feld.SpaltenTyp == _auswertungsvorlage.GewaehlteAuffaecherung?.Spalte) &&
                     x.Gruppierungsfeld.EindeutigeId ==
                     _auswertungsvorlage.GewaehlteAuffaecherung.Gruppierungsspalte);
            if (auffaecherung != null)
            {
                _benoetigteJoins.AddRange(auffaecherung.Joins);
            }
        }

        private string ErzeugeFormel()
        {
            switch (_auswertungsformel.FormelArt)
            {
                case AuswertungsFormelTyp.Summe:
                case AuswertungsFormelTyp.Menge:
                    return "SUM(" + _auswertungsformel.BasisYSelect + ")";
                case AuswertungsFormelTyp.Anzahl:
                    return "COUNT(DISTINCT " + _auswertungsformel.BasisYSelect + ")";
                case AuswertungsFormelTyp.OwnBaseSelect:
                    return _auswertungsformel.BasisYSelect;
                default:
                    throw new NotSupportedException(
                        string.Format(
                            AuswertungsEinstellungenResources.Error_Formeltyp_Nicht_Unterstuetzt,
                            _auswertungsformel.FormelArt));
            }
        }

        private string ErzeugeSql()
        {
            var joins = string.Empty;
            SetzeParameter();

            this._secondSpalte = _auswertungsvorlage.OptionaleEinstellungen
                                                    .OfType<BausteinOptionaleEinstellungBoolean>()
                                                    .FirstOrDefault(einstellung => einstellung.Einstellungstyp ==
                                                                                   OptionalerEinstellungsTyp.VaterartikelAuswerten)
                                                    ?.Aktiv
                ?? false;
            AuswaehlbaresFeld? gruppierung = null;
            AuswaehlbaresFeld? auffaecherung = null;
            List<string> groupByInfos = [];

            if (_auswertungsvorlage.GewaehlteAuffaecherung != null &&
                _auswertungsvorlage.GewaehlteAuffaecherung.Spalte != SpaltenAuswahlTyp.KeineAuffaecherung)
            {
                foreach (var aws in _modulKategorie.AuswaehlbareFelder.Where(
                             x => x.Gruppierungsfeld.EindeutigeId ==
                                  _auswertungsvorlage.GewaehlteAuffaecherung.Gruppierungsspalte))
                {
                    if (aws.Auswahlfelder.Any(
                            feld => feld.SpaltenTyp == _auswertungsvorlage.GewaehlteAuffaecherung.Spalte))
                    {
                        auffaecherung = aws;
                        Logger.Info($"Auffächerung: [{auffaecherung.Gruppierungsfeld.Name}] {auffaecherung.Gruppierungsfeld.EindeutigeId}");
                        groupByInfos.Add(
                            CreateGroupByInfo(
                                auffaecherung.SecondZielSpalte != null && _secondSpalte
                                    ? auffaecherung.SecondZielSpalte
                                    : auffaecherung.Gruppierungsspaltenziel,
                                auffaecherung.Gruppierungsfeld));
                        break;
                    }
                }
            }


            gruppierung = _modulKategorie.AuswaehlbareFelder.First(
                x => x.Auswahlfelder.Any(
                         feld => feld.SpaltenTyp ==
                                 _auswertungsvorlage.GewaehlteGruppierung.Spalte) &&
                     x.Gruppierungsfeld.EindeutigeId ==
                     _auswertungsvorlage.GewaehlteGruppierung.Gruppierungsspalte);
            Logger.Info($"Gruppierung: [{gruppierung.Gruppierungsfeld.EindeutigeId}] {gruppierung.Gruppierungsfeld.Name}");
            groupByInfos.Add(
                CreateGroupByInfo(
                    gruppierung.SecondZielSpalte != null && _secondSpalte
                        ? gruppierung.SecondZielSpalte
                        : gruppierung.Gruppierungsspaltenziel,
                    gruppierung.Gruppierungsfeld));

            var zeitraumWhere = GetZeitraumBedingung(SetzeZeitlicheEinschraenkung());
            List<string> bedingungen = [];
            bedingungen.AddRange(GetKategorieBedingungen());
            bedingungen.AddRange(
                GetFilterBedingung(
                    _auswertungsvorlage.FilterList.Where(
                                           x => x.Status is FilterStatus.Ausschliessen or FilterStatus.Einschliessen &&
                                                x.FilterElemente.Any())
                                       .ToList()));
            bedingungen.Add(zeitraumWhere);

            //Where Einstellungen hinzufügen
            if (_auswertungsformel is IKannOptionaleEinstellung einstellungen)
            {
                foreach (IWhereEinstellung whereEinstellung in einstellungen.VerfuegbareEinstellungen
                                                                            .OfType<IWhereEinstellung>())
                {
                    var whereOption = _auswertungsvorlage.OptionaleEinstellungen
                                                         .OfType<BausteinOptionaleEinstellungBoolean>()
                                                         .FirstOrDefault(
                                                             x => x.Einstellungstyp ==
                                                                  whereEinstellung.EinstellungsTyp);

                    if (whereOption != null)
                    {
                        bedingungen.AddRange(
                            whereEinstellung.GetBedingungen(whereOption.Aktiv)
                                            .Select(bedingung => bedingung.GetBedingung()));
                    }
                }

                // Join Einstellungen hinzufügen
                foreach (IJoinOptionaleEinstellung joinEinstellung in einstellungen.VerfuegbareEinstellungen
                             .OfType<IJoinOptionaleEinstellung>())
                {
                    var whereOption = _auswertungsvorlage.OptionaleEinstellungen
                                                         .OfType<BausteinOptionaleEinstellungBoolean>()
                                                         .FirstOrDefault(
                                                             x => x.Einstellungstyp ==
                                                                  joinEinstellung.EinstellungsTyp);

                    if (whereOption != null)
                    {
                        _benoetigteJoins.AddRange(
                            joinEinstellung.GetJoins(whereOption.Aktiv));
                    }
                }

                // Where für Enum-Typ Einstellungen hinzufügen
                foreach (IEnumWhereEinstellung enumWhereEinstellung in einstellungen.VerfuegbareEinstellungen
                             .OfType<IEnumWhereEinstellung>())
                {
                    var whereOption = _auswertungsvorlage.OptionaleEinstellungen
                                                         .OfType<BausteinOptionaleEinstellungEnum>()
                                                         .FirstOrDefault(
                                                             x => x.Einstellungstyp ==
                                                                  enumWhereEinstellung.EinstellungsTyp);

                    if (whereOption != null)
                    {
                        bedingungen.AddRange(
                            enumWhereEinstellung.GetBedingungen(whereOption.Wert)
                                                .Select(bedingung => bedingung.GetBedingung()));
                    }
                }
            }

            var where = GetWhereBedingung(bedingungen.Where(bedingung => !string.IsNullOrEmpty(bedingung)).ToList());

            var bedingungenFuerParameter =
                new List<string>
                    {
                        CreateSpaltenName(
                            gruppierung.SecondZielSpalte != null && _secondSpalte
                                ? gruppierung.SecondZielSpalte
                                : gruppierung.Gruppierungsspaltenziel,
                            gruppierung.Gruppierungsfeld,
                            "g_")
                    };
            if (auffaecherung != null)
            {
                var quelle = CreateSpaltenName(
                    auffaecherung.SecondZielSpalte != null && _secondSpalte
                        ? auffaecherung.SecondZielSpalte
                        : auffaecherung.Gruppierungsspaltenziel,
                    auffaecherung.Gruppierungsfeld,
                    "a_");

                if (!bedingungenFuerParameter.Contains(quelle))
                {
                    bedingungenFuerParameter.Add(quelle);
                }
            }

            LadeBenoetigteJoins();

            if (_benoetigteJoins.Any())
            {
                var joinList = HoleSortierteJoinListe(_auswertungsformel, _benoetigteJoins);

                joins = Environment.NewLine
                        + string.Join(
                            Environment.NewLine,
                            joinList.Select(x => x.GetJoin))
                        + " ";
            }

            var subSelect = @$"SELECT
    {ErzeugeFormel()} AS Y,
    {string.Join("," + Environment.NewLine, bedingungenFuerParameter)}
FROM
    {_sortierer.FindeFromTabellenName(_auswertungsformel)}
{joins}
    {where}
{CreateGroupBy(groupByInfos)} 
";


            var ySpalte = new Auswertungsspalteninfo(SpaltenDatenTyp.Decimal, "Y");
            _auswertungsspalten.WerteSpalte = new Wertespalte(_auswertungsvorlage.Auswertungsformel.ToString(), ySpalte);

            return BerechneTemporaereTabellen(subSelect, gruppierung, auffaecherung);
        }

        private List<string> GetKategorieBedingungen() =>
            _modulKategorie.KategorieFilter.Select(filter => filter.GetBedingung()).ToList();

        private const string DatumVonParameterName = "@von";

        private const string DatumBisParameterName = "@bis";

        private string GetZeitraumBedingung(BausteinZeitlicheEinschraenkung? zeitraum)
        {
            if (zeitraum != null)
            {
                _parameter.Add(DatumVonParameter(zeitraum.Von < zeitraum.Bis ? zeitraum.Von : zeitraum.Bis));
                _parameter.Add(DatumBisParameter(zeitraum.Bis > zeitraum.Von ? zeitraum.Bis : zeitraum.Von));
                Logger.Debug(
                    @$"
--####Parameter####

    DECLARE @von AS DATETIME = CONVERT(DATETIME, '{zeitraum.Von.ToShortDateString()}', 104);
    DECLARE @bis AS DATETIME = CONVERT(DATETIME, '{zeitraum.Bis.ToShortDateString()}',  104);

--#################");

                return
                    $"({_modulKategorie.BasisZeitTabelleSpalte.QualifiedName} IS NOT NULL AND {_modulKategorie.BasisZeitTabelleSpalte.QualifiedName} BETWEEN {DatumVonParameterName} AND {DatumBisParameterName})";
            }

            Logger.Info("Der Zeitraum wird in der Auswertung nicht beachtet.");
            return string.Empty;
        }

        private List<string> GetFilterBedingung(List<FilterModel> filterModels) => filterModels.Select(
                                                                                                   filter =>
                                                                                                   {
                                                                                                       Logger.Info($"Filter [{(int)filter.Filtertyp}] {filter.Filtertyp} wird beachtet.");
                                                                                                       var filterFeld = this._modulKategorie.FreigeschalteteFilter
                                                                                                                            .First(
                                                                                                                                   x => x.FilterTyp
                                                                                                                                            .StatistikfilterTyp ==
                                                                                                                                        filter.Filtertyp);

                                                                                                       _benoetigteJoins.AddRange(filterFeld.Joins);
                                                                                                       return
                                                                                                           ErzeugeFilterBedingung(
                                                                                                               filter,
                                                                                                               filterFeld
                                                                                                                   .ZielTabellenSpalte,
                                                                                                               this
                                                                                                                   ._secondSpalte
                                                                                                                   ? filterFeld
                                                                                                                     .FilterTyp
                                                                                                                     .SecondSpalte
                                                                                                                   : null);
                                                                                                   })
                                                                                               .ToList();

        private string GetWhereBedingung(List<string> bedingungen) =>
            bedingungen.Any()
                ? @$"WHERE
{string.Join(" AND" + Environment.NewLine + "    ", bedingungen)}"
                : string.Empty;

        private string CreateSpaltenName(
            TabellenSpalteInfo spalte,
            IGruppierungsfeld gruppierungsfeld,
            string perfix) => $"ISNULL({spalte.QualifiedName}, {(gruppierungsfeld == StatistikSingleton<GruppierungRechnungskorrekturStatus>.Instance
                                                                  || gruppierungsfeld == StatistikSingleton<GruppierungKundeFirma>.Instance
                                                                    ? $"'{gruppierungsfeld.KeineAngabeText}'"
                                                                    : "0")}) AS {GetInternenNamen(spalte, perfix)}";

        private string CreateGroupByInfo(
            TabellenSpalteInfo dbSpalte,
            IGruppierungsfeld gruppierungsfeld) =>
            $"    ISNULL({dbSpalte.QualifiedName}, {(gruppierungsfeld == StatistikSingleton<GruppierungRechnungskorrekturStatus>.Instance || gruppierungsfeld == StatistikSingleton<GruppierungKundeFirma>.Instance ? $"'{gruppierungsfeld.KeineAngabeText}'" : "0")})";

        private string CreateGroupBy(List<string> groupByInfos)
        {
            return groupByInfos.Any()
                       ? "GROUP BY" + Environment.NewLine + string.Join("," + Environment.NewLine, groupByInfos)
                       : string.Empty;
        }

        private void SetzeParameter()
        {
            if (_auswertungsformel is IKannOptionaleEinstellung einstellungen)
            {
                foreach (IJaNeinParameterEinstellung einstellung in einstellungen.VerfuegbareEinstellungen
                             .OfType<IJaNeinParameterEinstellung>()
                             .Where(
                                 einstellung => !string.IsNullOrEmpty(
                                     einstellung.Parametername)))
                {
                    var whereOption = _auswertungsvorlage.OptionaleEinstellungen
                                                         .OfType<BausteinOptionaleEinstellungBoolean>()
                                                         .FirstOrDefault(
                                                             x => x.Einstellungstyp ==
                                                                  einstellung.EinstellungsTyp);

                    bool where = whereOption?.Aktiv ?? einstellung.Standardwert;

                    Logger.Info($"Parameter: [{(int)einstellung.EinstellungsTyp}] {einstellung.EinstellungsTyp}");
                    _parameter
                        .Add(
                            new cylatroDBParameter(
                                einstellung.Parametername!,
                                where ? 1 : 0,
                                SqlDbType.TinyInt));
                }
            }
        }

        private string ErzeugeTopFlopSql()
        {
            var retval = string.Empty;
            if (_auswertungsvorlage.GewaehlteAuffaecherung == null ||
                _auswertungsvorlage.GewaehlteAuffaecherung.Spalte == SpaltenAuswahlTyp.KeineAuffaecherung)
            {
                if (_auswertungsvorlage.BausteinAuswahlEinschraenkung.SortierungsTyp != SortierungsTyp.KeineEinschraenkung)
                {
                    retval = $"TOP {_auswertungsvorlage.BausteinAuswahlEinschraenkung.Anzahl}";
                }
            }

            return retval;
        }

        private string GetInternenNamen(TabellenSpalteInfo dbSpalte, string prefix)
        {
            if (!_spaltennamen.Any(spalte => spalte.Key.Equals(dbSpalte)))
            {
                _spaltennamen[dbSpalte] = $"{prefix}{_spaltennamen.Count + 1}";
            }

            return _spaltennamen.First(spalte => spalte.Key.Equals(dbSpalte)).Value;
        }

        private string BerechneTemporaereTabellen(
            string subSelect,
            AuswaehlbaresFeld? gruppierung,
            AuswaehlbaresFeld? auffaecherung)
        {
            Logger.Info("Temporaere Tabelle wird erzeugt.");
            List<string> finaleBedingungen = [];
            List<string> selectSpalten = [];
            List<string> joinBedingungen = [];
            selectSpalten.Add("ISNULL(werte.Y, 0) AS Y");
            //Tabelle für die Gruppierung anlegen.
            var tempTabell1 = new TemporaereTabelle("#x", new TempTabellenBauplan(gruppierung));
            finaleBedingungen.Add(tempTabell1.ErzeugeSql());
            if (gruppierung.Gruppierungsfeld.KeineAngabeText != null)
            {
                finaleBedingungen.Add(gruppierung.Gruppierungsfeld == StatistikSingleton<GruppierungRechnungskorrekturStatus>.Instance
                                      || gruppierung.Gruppierungsfeld == StatistikSingleton<GruppierungKundeFirma>.Instance
                                          ? "INSERT INTO #x (s1) VALUES ('" + gruppierung.Gruppierungsfeld.KeineAngabeText + "');"
                                          : "INSERT INTO #x (s1,s2) VALUES (0, '" + gruppierung.Gruppierungsfeld.KeineAngabeText + "');");
            }

            var dbGruppierungsSpalte = tempTabell1.GetInternenNamen(gruppierung.Gruppierungsfeld.GruppierungsSpalte);
            var spaltennameAnzeigeSpalteGruppierung = tempTabell1.GetInternenNamen(
                gruppierung.Auswahlfelder.First().Anzeigespalte);

            //Selektspalten für Gruppierung anpassen
            selectSpalten.AddRange(
                tempTabell1.GetTabellenspalten()
                           .Select(spalte => string.Format(spalte.QualifiedName)));

            //JoinBedingung für die Gruppierung
            joinBedingungen.Add(
                $"{tempTabell1.Tabellenname}.{tempTabell1.GetInternenNamen(gruppierung.Gruppierungsfeld.GruppierungsSpalte)} = werte.{GetInternenNamen(_secondSpalte && gruppierung.SecondZielSpalte != null ? gruppierung.SecondZielSpalte : gruppierung.Gruppierungsspaltenziel, "g_")}");

            var joinTabellen = string.Empty;
            //Wenn eine Auffaecherung angehägt ist, wird die Tabelle für die Auffaecherung als Cross-Join angehänkt.
            var gruppierungsspalteninfo = new Auswertungsspalteninfo(
                gruppierung.Gruppierungsfeld.GruppierungsSpalte.Datentyp.Typ,
                dbGruppierungsSpalte);
            var anzeigespalteninfo = new Auswertungsspalteninfo(
                SpaltenDatenTyp.Varchar,
                spaltennameAnzeigeSpalteGruppierung);
            var gruppierungsname = _auswertungsvorlage.GewaehlteGruppierung.Name;
            _auswertungsspalten.Gruppierungsspalte = new Gruppierungsspalte(
                gruppierungsname,
                gruppierungsspalteninfo,
                anzeigespalteninfo);

            if (_auswertungsvorlage.GewaehlteAuffaecherung != null &&
                _auswertungsvorlage.GewaehlteAuffaecherung.Gruppierungsspalte != GruppierungsfeldTyp.KeineAuswahl
            )
            {
                // Tabelle für die Auffächerung anlegen.
                var tempTabell2 = new TemporaereTabelle("#serie", new TempTabellenBauplan(auffaecherung));
                var dbAuffaech = tempTabell2.GetInternenNamen(auffaecherung.Gruppierungsfeld.GruppierungsSpalte);
                var spaltennameAnzeigeSpalteAuffaecherung = tempTabell2.GetInternenNamen(
                    auffaecherung.Auswahlfelder.First().Anzeigespalte);
                var ausPra =
                    new Auswertungsspalteninfo(
                        auffaecherung.Gruppierungsfeld.GruppierungsSpalte.Datentyp.Typ,
                        tempTabell2.Tabellenname
                        + "_"
                        + dbAuffaech);
                var anzPra =
                    new Auswertungsspalteninfo(
                        auffaecherung.Auswahlfelder.First().Anzeigespalte.Datentyp.Typ,
                        tempTabell2.Tabellenname + "_" + spaltennameAnzeigeSpalteAuffaecherung);
                _auswertungsspalten.Auffaecherungsspalte = new Gruppierungsspalte(auffaecherung.Gruppierungsfeld.Name, ausPra, anzPra);

                //Create Table Aufsplittung
                finaleBedingungen.Add(tempTabell2.ErzeugeSql());
                if (auffaecherung.Gruppierungsfeld.KeineAngabeText != null)
                {
                    finaleBedingungen.Add(auffaecherung.Gruppierungsfeld == StatistikSingleton<GruppierungRechnungskorrekturStatus>.Instance
                                          || auffaecherung.Gruppierungsfeld == StatistikSingleton<GruppierungKundeFirma>.Instance
                                              ? "INSERT INTO #serie (s1) VALUES ('" + auffaecherung.Gruppierungsfeld.KeineAngabeText +
                                                "');"
                                              : "INSERT INTO #serie (s1,s2) VALUES (0, '" +
                                                auffaecherung.Gruppierungsfeld.KeineAngabeText + "');");
                }

                //Spalten anpassen
                selectSpalten.AddRange(
                    tempTabell2.GetTabellenspalten()
                               .Select(
                                   spalte =>
                                       $"{spalte.QualifiedName} AS {tempTabell2.Tabellenname}_{spalte.SpaltenName}"));


                joinBedingungen.Add(
                    $"{tempTabell2.Tabellenname}.{dbAuffaech} = werte.{GetInternenNamen(_secondSpalte && auffaecherung.SecondZielSpalte != null ? auffaecherung.SecondZielSpalte : auffaecherung.Gruppierungsspaltenziel, "a_")}");
                joinTabellen = @"
CROSS JOIN
    #serie";
            }
            else
            {
                var fieldName = $"f_{(int)_auswertungsvorlage.Auswertungsformel.Formel}";
                var fieldTypeInfo = new Auswertungsspalteninfo(
                    SpaltenDatenTyp.NVarchar,
                    fieldName);
                var anzeigeSpaltenInfo = new Auswertungsspalteninfo(
                    SpaltenDatenTyp.NVarchar,
                    fieldName);
                _auswertungsspalten.Auffaecherungsspalte = new Gruppierungsspalte(
                    _auswertungsvorlage.Auswertungsformel.Name,
                    fieldTypeInfo,
                    anzeigeSpaltenInfo);
                selectSpalten.Add("'" + _auswertungsvorlage.Auswertungsformel.Name + "' AS " + fieldName);
            }

            //Order By im TOP Konstrukt
            var top = ErzeugeTopFlopSql();
            var order = "DESC";

            if (_auswertungsvorlage.BausteinAuswahlEinschraenkung.SortierungsTyp == SortierungsTyp.Flop)
            {
                order = "ASC";
            }

            return $@"
{string.Join(Environment.NewLine, finaleBedingungen)}

SELECT {top}
{string.Join("," + Environment.NewLine, selectSpalten)}
FROM 
    #x
{joinTabellen}
{(_auswertungsvorlage.AlleDatenBeachten ? "LEFT" : string.Empty)} JOIN
(
	{subSelect}
) AS werte ON {string.Join(" AND ", joinBedingungen)}
ORDER BY Y {order};
";
        }

        private BausteinZeitlicheEinschraenkung SetzeZeitlicheEinschraenkung()
        {
            BausteinZeitlicheEinschraenkung zeitLimitDaten = RelativZeitraumTemplateCollection.FindeZeitraum(
                _auswertungsvorlage.BausteinZeitlicheEinschraenkung,
                _modulKategorie.BasisZeitTabelleSpalte);
            _auswertungsvorlage.BausteinZeitlicheEinschraenkung = zeitLimitDaten;
            return zeitLimitDaten;
        }

        private cylatroDBParameter DatumVonParameter(DateTime dt)
        {
            var dtField = new DateTime(dt.Year, dt.Month, dt.Day);
            return new cylatroDBParameter(DatumVonParameterName, dtField, SqlDbType.DateTime);
        }

        private cylatroDBParameter DatumBisParameter(DateTime dt)
        {
            var dtField = new DateTime(dt.Year, dt.Month, dt.Day);
            dtField = dtField.AddDays(1);
            var datumZeitgrenze = dtField.AddSeconds(-1);
            return new cylatroDBParameter(DatumBisParameterName, datumZeitgrenze, SqlDbType.DateTime);
        }

        public static Oeffentlich.Auswertungsergebnis.MatrixList StarteAuswertung(
            StatistikAuswertungsVorlage auswertungsVorlage,
            string? vorlagenname = null,
            int kBenutzer = -1)
        {
            Logger.Info(auswertungsVorlage.Beschreibung);
            if (!auswertungsVorlage.HatRechte(kBenutzer))
            {
                throw new FehlendeBenutzerRechteException(auswertungsVorlage.FehlendeRechte, vorlagenname);
            }

            var auswertungsVorlageFactory = new AuswertungsVorlageFactory(auswertungsVorlage);
            try
            {
                return new Oeffentlich.Auswertungsergebnis.MatrixList(
                    auswertungsVorlageFactory.WerteAus(),
                    auswertungsVorlageFactory._auswertungsspalten,
                    auswertungsVorlage);
            }
            catch (Exception ex)
            {
                Logger.Fatal(auswertungsVorlage.ErzeugeExportString());
                throw new Exception(
                    AuswertungsEinstellungenResources.Error_Vorlage_Auswerten,
                    ex);
            }
        }

        internal static string ErzeugeFilterBedingung(FilterModel filter, TabellenSpalteInfo zielSpalte, TabellenSpalteInfo? secondSpalte)
        {
            var bedingung = filter.Filter.BuildSqlBedingung(filter, zielSpalte);
            if (secondSpalte == null || secondSpalte.Equals(zielSpalte))
            {
                return bedingung;
            }

            var secondSpalteBedingung = filter.Filter.BuildSqlBedingung(filter, secondSpalte);
            var operant = filter.Status == FilterStatus.Ausschliessen ? "AND" : "OR";
            return string.Format(CultureInfo.InvariantCulture,"({0} {1} {2})", bedingung, operant, secondSpalteBedingung);
        }
    }
}
