/*
 * Writes a template's chosen grouping and fan-out field into a JSON node and reads them back,
 * resolving stored numbers against the module category of the formula passed to the constructor.
 * Both selections use the same shape: a Spalten object holding a Gruppierung array whose entries
 * pair an Id with an Anzeige array of column numbers. LadeAusJObject parses that shape with
 * LeseGruppierungen and keeps the first result of each section. A failure while reading the
 * grouping reaches the caller, whereas any failure while reading the fan-out is logged and
 * replaced by the default no-fan-out entry.
 */
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Baukaesten;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Oeffentlich.Bausteine.Auswahl;
using CYLATRO.Statistik.Oeffentlich.ExportImport.Converter.Interfaces;
using CYLATRO.Statistik.Oeffentlich.ExportImport.Erweiterungen;
using CYLATRO.Statistik.Oeffentlich.Models;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;

namespace CYLATRO.Statistik.Oeffentlich.ExportImport.Converter.Auswahlfelder;

internal class AuswahlfelderConverter : IStatistikConverter<StatistikAuswertungsVorlage> {
    /// <inheritdoc />
    public string Knotenname { get; } = "Auswahleinstellungen";

    #region Felder

    private static readonly ILog Logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod()!.DeclaringType!);     

    private readonly BausteinStatistikFormel _formel;
    /// <summary>
    /// Resolved once in the constructor; every lookup in LeseGruppierungen searches only this
    /// category's fields, so the formula decides which stored ids can be resolved.
    /// </summary>
    private readonly ModulKategorieBase _kategorie;

    private readonly string _idSpaltenname = "Id";
    private readonly string _nameAuffaecherungsfeldersammlung = "Auffaecherungen";
    private readonly string _nameBausteinGruppierungen = "Spalten";
    private readonly string _nameGruppierungsfeldersammlung = "Gruppierungen";
    private readonly string _subnameAnzeigespalten = "Anzeige";
    private readonly string _subnameSpaltengruppierungen = "Gruppierung";
    #endregion

    public AuswahlfelderConverter(BausteinStatistikFormel formel) {
        _kategorie = BaukastenAuswertungsModule.LadeKategorieByFormel(formel);
        _formel = formel;
    }

    /// <inheritdoc />
    public void ErzeugeJObject(JObject json, StatistikAuswertungsVorlage vorlage) {
        JObject result = json.AddJObject(Knotenname);
        JObject gruppierungsfeldersammlung = result.AddJObject(_nameGruppierungsfeldersammlung);
        JObject auffaecherungsfeldersammlung = result.AddJObject(_nameAuffaecherungsfeldersammlung);

        SetzeGruppierungen(gruppierungsfeldersammlung, [vorlage.GewaehlteGruppierung]);
        // A missing fan-out is written as the default entry, so the exported node always has
        // exactly one fan-out entry, carrying the KeineAuffaecherung column.
        SetzeGruppierungen(auffaecherungsfeldersammlung, [vorlage.GewaehlteAuffaecherung ?? BaukastenAuswaehlbareFelder.StandardAuffaecherungBausteinAuswahl]);
    }

    /// <inheritdoc />
    public void LadeAusJObject(JObject json, StatistikAuswertungsVorlage vorlage) {
        JObject obj = (JObject)json[Knotenname];

        JObject          gruppierungsJson  = (JObject)obj[_nameGruppierungsfeldersammlung];
        List<BausteinAuswahlFeld> gruppierungen = LeseGruppierungen(gruppierungsJson);

        Logger.Info($"Gruppierung wird selektiert.");

        // First throws when no grouping was read, for example when every stored entry has the
        // KeineAuswahl id and was skipped; this lies outside the try, so it reaches the caller.
        vorlage.GewaehlteGruppierung = gruppierungen.First();

        Logger.Info($"Gruppierung: [{vorlage.GewaehlteGruppierung.Name}]");
        try {
            Logger.Info($"Auffächerung wird gelesen.");
            JObject          auffaecherungsJson          = (JObject)obj[_nameAuffaecherungsfeldersammlung];
            List<BausteinAuswahlFeld> auffaecherungen = LeseGruppierungen(auffaecherungsJson);

            // An empty section, such as one whose only entry has the KeineAuswahl id, falls back
            // to the default instead of throwing.
            vorlage.GewaehlteAuffaecherung = auffaecherungen.Any() ? auffaecherungen.First() : BaukastenAuswaehlbareFelder.StandardAuffaecherungBausteinAuswahl;

            Logger.Info($"Auffächerung: [{vorlage.GewaehlteAuffaecherung.Name}]");

        }
        catch (Exception e) {
            Logger.Info($"Auffächerung konnte nicht geladen werden.", e);
            // Any exception here, including a failed int.Parse or an unresolved column, ends with
            // the default fan-out rather than aborting the load.
            vorlage.GewaehlteAuffaecherung = BaukastenAuswaehlbareFelder.StandardAuffaecherungBausteinAuswahl;
        }
    }

    /// <summary>
    /// Writes one Gruppierung element per field, each with a single-element Anzeige array; for
    /// example column 5 with grouping 3 becomes {"Anzeige":[5],"Id":3}.
    /// </summary>
    private void SetzeGruppierungen(JObject result, List<BausteinAuswahlFeld> auswahlfelder) {
        JObject spaltenSammlung = result.AddJObject(_nameBausteinGruppierungen);
        JArray spaltenGruppierungen = spaltenSammlung.AddJArray(_subnameSpaltengruppierungen);

        foreach (BausteinAuswahlFeld auswahlfeld in auswahlfelder) {
            JObject jGruppierung = spaltenGruppierungen.AddJObject();
            JArray anzeigeSpalten = jGruppierung.AddJArray(_subnameAnzeigespalten);


            // Enums are stored as their integer values, so renumbering SpaltenAuswahlTyp or
            // GruppierungsfeldTyp changes what stored templates resolve to.
            anzeigeSpalten.Add((int)auswahlfeld.Spalte);
            jGruppierung.Add(_idSpaltenname, (int)auswahlfeld.Gruppierungsspalte);
        }

    }

    private List<BausteinAuswahlFeld> LeseGruppierungen(JObject obj) {
        List<BausteinAuswahlFeld>                            gruppierungenResult = [];

        BaukastenAuswaehlbareFelder.ZeigeVerfuegbarMitDatum(_formel);

        JObject gruppierungssammlung = obj.GetJObject(_nameBausteinGruppierungen);

        JArray jGruppierungen = gruppierungssammlung.GetJArray(_subnameSpaltengruppierungen);

        foreach (JObject jGruppierung in jGruppierungen.GetJObjectList()) {
            GruppierungsfeldTyp gruppierungsTyp = (GruppierungsfeldTyp)int.Parse(jGruppierung[_idSpaltenname].ToString());


            // A KeineAuswahl entry is dropped together with all of its display columns, so it adds
            // nothing to the result.
            if (gruppierungsTyp == GruppierungsfeldTyp.KeineAuswahl) {
                continue;
            }

            JArray jAnzeigeSpalten = jGruppierung.GetJArray(_subnameAnzeigespalten);

            IEnumerable<AuswaehlbaresFeld> gruppierungsfelder =
               _kategorie.AuswaehlbareFelder.Where(feld => feld.Gruppierungsfeld.EindeutigeId == gruppierungsTyp);

            foreach (JToken anzeigespalte in jAnzeigeSpalten) {
                int id = int.Parse(anzeigespalte.ToString());

                SpaltenAuswahlTyp spaltenauswahl = (SpaltenAuswahlTyp)id;

                // The no-fan-out column maps to the shared default whatever the entry's Id is.
                if (spaltenauswahl == SpaltenAuswahlTyp.KeineAuffaecherung) {
                    gruppierungenResult.Add(BaukastenAuswaehlbareFelder.StandardAuffaecherungBausteinAuswahl);
                    continue;
                }

                AuswaehlbaresFeld? auswaehlbaresFeld = null;

                try {
                    auswaehlbaresFeld = gruppierungsfelder.First(feld =>
                                                                        feld.Auswahlfelder.Any(x =>
                                                                            x.SpaltenTyp == spaltenauswahl) &&
                                                                        feld.Gruppierungsfeld.EindeutigeId ==
                                                                        gruppierungsTyp);
                }
                catch (Exception ex) {
                    // Fallback when no field has both the stored grouping id and the column: the
                    // first category field offering that column is used, so the loaded grouping id
                    // can differ from the stored one; if this also finds nothing, the first
                    // search's exception is rethrown.
                    try {
                        auswaehlbaresFeld = _kategorie.AuswaehlbareFelder.First(feld =>
                                                                                    feld.Auswahlfelder.Any(x =>
                                                                                        x.SpaltenTyp ==
                                                                                        spaltenauswahl));
                    }
                    catch (Exception) {
                        throw ex;
                    }
                }

                // The new field takes its column from the matched field's first Auswahlfeld, so if
                // the stored column was second in that field's list, the result reports the first.
                gruppierungenResult.Add(new BausteinAuswahlFeld(auswaehlbaresFeld));
            }
        }

        return gruppierungenResult;

    }
}
