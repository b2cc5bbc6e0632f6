/*
 * Converts a legacy statistics template, given as MigrationsVorlageBasisInformationen, into a new
 * StatistikAuswertungsVorlage and logs each decision in a Migrationsbericht. The constructor
 * drives the whole run. LadeBasisInformationen maps the brutto flag, evaluation type, grouping,
 * fan-out (Auffächerung) and time range in that order, and then FilterMigration works on the
 * partly filled Vorlage. The formula is stored in Vorlage first because the grouping, fan-out and
 * time-range lookups read it back from there. A failure in the type or grouping aborts the
 * migration and marks the template invalid. Bad brutto, fan-out, time-range or filter values only
 * fall back to defaults and are reported.
 */
using CYLATRO.Statistik.Logik.Migration.Filter;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.Module.Verkauf.Bestellungen.Bestellposition;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich;
using CYLATRO.Statistik.Oeffentlich.Baukaesten;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Formeln;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Vordefiniert;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Oeffentlich.Bausteine.Auswahl;
using CYLATRO.Statistik.Oeffentlich.Models;

namespace CYLATRO.Statistik.Logik.Migration;

/// <summary>
/// Each instance migrates one template. The constructor does all the work, so Vorlage,
/// Migrationsbericht and IstVorlageUngueltig are read afterwards.
/// </summary>
public class VorlagenMigration
{
    /// <summary>
    /// The initializer creates it empty before the constructor body runs, so every migration step
    /// fills the same instance. After an aborted migration it keeps whatever fields were set before
    /// the failure.
    /// </summary>
    public StatistikAuswertungsVorlage Vorlage { get; } = new();

    /// <summary>
    /// Runs the migration in two guarded stages. If loading the base information throws, the report
    /// gets a status entry with the full exception text, the template is marked invalid and the
    /// filter stage is skipped. A throw inside the filter stage is only recorded as a failure and
    /// leaves IstVorlageUngueltig false.
    /// </summary>
    public VorlagenMigration(MigrationsVorlageBasisInformationen basisInfos)
    {
        // The report must exist before any step runs, because every helper writes into it,
        // including the catch blocks below.
        Migrationsbericht = new Migrationsbericht(basisInfos);

        try
        {
            LadeBasisInformationen(basisInfos);
        }
        catch (Exception e)
        {
            Migrationsbericht.FuegeInfoHinzu("Status", "Die Migration wurde mit Fehler(n) abgebrochen. \nLetzter Fehler: " + e);
            // A get-only auto property can be assigned in the constructor, and this is the only
            // place that sets it.
            IstVorlageUngueltig = true;
            return;
        }

        try
        {
            Migrationsbericht.FuegeInfoHinzu("Filter", "Beginne Filtermigration");
            // Runs only after the base information succeeded, so the filter migration sees a
            // Vorlage whose formula, grouping, fan-out and time range are already set.
            FilterMigration.MigriereFilter(Vorlage, Migrationsbericht);
        }
        catch (Exception)
        {
            // The exception is swallowed without its message, so the report shows only this
            // generic text for the filter stage.
            Migrationsbericht.FuegeFehlschlagHinzu("Filter", "Unerwarteter Fehler bei der Filtermigration");
        }
    }

    /// <summary>
    /// Collects the info, failure, success and before/after entries written by every step,
    /// including the fallbacks.
    /// </summary>
    public Migrationsbericht Migrationsbericht { get; }

    /// <summary>
    /// True only when LadeBasisInformationen threw, for example because the evaluation type or the
    /// grouping could not be migrated.
    /// </summary>
    public bool IstVorlageUngueltig { get; }

    /// <summary>
    /// Fills the core of Vorlage in a fixed order: brutto flag, evaluation formula, brutto-based
    /// formula adjustment, grouping, fan-out, time range, then name and description. Exceptions
    /// from the type mapping and the grouping are logged and rethrown so the constructor aborts.
    /// Name and description are therefore copied only when every earlier step got through.
    /// </summary>
    private void LadeBasisInformationen(MigrationsVorlageBasisInformationen basisInfos)
    {
        string? bruttoString = null; // Diese Felder könne nulable sein.
        var brutto = false;


        // Without filter information the brutto value counts as missing, and the default below
        // applies.
        if (basisInfos.FilterInformationen != null)
        {
            // The key check avoids a KeyNotFoundException, so a missing key is treated the same as
            // a blank value.
            bruttoString = basisInfos.FilterInformationen.ContainsKey("cbBrutto")
                ? basisInfos.FilterInformationen["cbBrutto"]
                : null;
        }

        if (string.IsNullOrWhiteSpace(bruttoString))
        {
            Migrationsbericht.FuegeInfoHinzu("Brutto", "Der Bruttowert wurde nicht gefunden. Es wurde Bruttowert = 'nein' ausgewählt.");
            // Only the string for the report is replaced. brutto keeps its initial false, so the
            // later before/after entry reads False to False.
            bruttoString = bool.FalseString;
        }
        else
        {
            try
            {
                // bool.Parse accepts True or False in any casing, with surrounding whitespace.
                // Anything else, such as "1" or "ja", throws and lands in the catch.
                brutto = bool.Parse(bruttoString);
            }
            catch (Exception)
            {
                Migrationsbericht.FuegeFehlschlagHinzu("Brutto", "Das Format für den Bruttowert ist ungültig. Es wird Bruttowert = 'nein' ausgewählt.");
                // bruttoString keeps the unparsable raw text, so the report shows it as the before
                // value next to False.
                brutto = false;
            }
        }


        BausteinStatistikFormel auswertungstyp;
        try
        {
            // On a failed mapping the catch records ABGEBROCHEN as the after value, puts the
            // exception message under Formel and rethrows, which makes the constructor mark the
            // template invalid.
            auswertungstyp = MigriereAuswertungstyp(basisInfos);
            Migrationsbericht.SetzeVorherNachher("Auswertungstyp", basisInfos.AuswertungstypId.ToString(), auswertungstyp.Name);
        }
        catch (Exception exception)
        {
            Migrationsbericht.SetzeVorherNachher("Auswertungstyp", basisInfos.AuswertungstypId.ToString(), "ABGEBROCHEN");

            Migrationsbericht.FuegeFehlschlagHinzu("Formel", exception.Message);
            throw;
        }

        // Must be set before the grouping, fan-out and time-range steps, because they read
        // Vorlage.Auswertungsformel.
        Vorlage.Auswertungsformel = auswertungstyp;
        // Recorded after the formula step, so a failing type mapping leaves no brutto entry in the
        // report.
        Migrationsbericht.SetzeVorherNachher("Brutto", bruttoString, brutto.ToString());

        // With brutto enabled, the migration adapts the result in one of two ways. For any other
        // formula the flag has no effect beyond the report entry.
        if (brutto)
        {
            if (Vorlage.Auswertungsformel.Formel == AuswertungsFormelEnum.EinkaufSumme)
            {
                // Replaces the whole formula object with the one loaded for
                // EinkaufLieferantenbestellungSummeNetto, so all later steps work with that
                // formula.
                Vorlage.Auswertungsformel = BaukastenAuswertungsModule.LadeFormelInformationen(AuswertungsFormelEnum.EinkaufLieferantenbestellungSummeNetto);
            }
            else if (Vorlage.Auswertungsformel.Formel == AuswertungsFormelEnum.VerkaufBetrag)
            {
                // A new module category instance supplies the brutto setting definition. The
                // setting is added to the template switched on, and the formula stays as it is.
                var einstellungBrutto = new ModulKategorieBestellpositionen().FormelVerkaufBetrag.EinstellungBruttoBeachten;
                Vorlage.OptionaleEinstellungen.Add(new BausteinOptionaleEinstellungBoolean(einstellungBrutto) { Aktiv = true });
            }
        }

        try
        {
            // The grouping is matched against the formula after the brutto adjustment, so a
            // replaced formula changes which fields are accepted.
            LeseGruppierungAus(Vorlage.Auswertungsformel.Formel, basisInfos.NameGruppierung);
        }
        catch (Exception)
        {
            // Grouping errors are fatal. After this status note the exception goes up to the
            // constructor, which adds its own status entry and marks the template invalid.
            Migrationsbericht.FuegeInfoHinzu("Status", "Da die Gruppierung nicht ausgewertet werden kann, wird der Vorgang abgebrochen.");
            throw;
        }


        // Unlike the grouping, the fan-out never aborts here, because LeseAuffaecherungAus catches
        // lookup errors and falls back to no fan-out.
        LeseAuffaecherungAus(Vorlage.Auswertungsformel.Formel, basisInfos.NameAuffaecherung);
        MigriereZeitraum(basisInfos);

        // Copied last, so an aborted migration leaves the Vorlage without the legacy name and
        // description.
        Vorlage.Name = basisInfos.Name;
        Vorlage.EigeneBeschreibung = basisInfos.Beschreibung;
    }

    /// <summary>
    /// Maps the legacy numeric evaluation type, 1 to 11, onto a formula building block. Each id is
    /// compared in turn, and at most one branch matches. For example, id 6 yields
    /// FormelVerkaufBestellPosMenge. An id of 0, 12 or any other value leaves mappTyp null and
    /// throws with the id in the message, which the caller writes to the report under Formel.
    /// </summary>
    private BausteinStatistikFormel MigriereAuswertungstyp(MigrationsVorlageBasisInformationen basisInfos)
    {
        BausteinStatistikFormel? mappTyp = null;
        if (basisInfos.AuswertungstypId == 1)
        {
            mappTyp = BaukastenAuswertungsformelBausteine.FormelVerkaufBestellPosBetrag;
        }

        if (basisInfos.AuswertungstypId == 2)
        {
            mappTyp = BaukastenAuswertungsformelBausteine.FormelVerkaufRechnungenGewinn;
        }

        if (basisInfos.AuswertungstypId == 3)
        {
            mappTyp = BaukastenAuswertungsformelBausteine.FormelVerkaufRechnungenAnzahl;
        }

        if (basisInfos.AuswertungstypId == 4)
        {
            mappTyp = BaukastenAuswertungsformelBausteine.FormelEinkaufLieferantenbestellungAnzahl;
        }

        if (basisInfos.AuswertungstypId == 5)
        {
            mappTyp = BaukastenAuswertungsformelBausteine.FormelZahlungenOffenePostenBetrag;
        }

        if (basisInfos.AuswertungstypId == 6)
        {
            mappTyp = BaukastenAuswertungsformelBausteine.FormelVerkaufBestellPosMenge;
        }

        if (basisInfos.AuswertungstypId == 7)
        {
            mappTyp = BaukastenAuswertungsformelBausteine.FormelEinkaufLieferantenbestellungPosMenge;
        }

        if (basisInfos.AuswertungstypId == 8)
        {
            mappTyp = BaukastenAuswertungsformelBausteine.FormelRechnungskorrekturPosBetrag;
        }

        if (basisInfos.AuswertungstypId == 9)
        {
            mappTyp = BaukastenAuswertungsformelBausteine.FormelRechnungskorrekturPosMenge;
        }

        if (basisInfos.AuswertungstypId == 10)
        {
            mappTyp = BaukastenAuswertungsformelBausteine.FormelRetourenPosBetrag;
        }

        if (basisInfos.AuswertungstypId == 11)
        {
            mappTyp = BaukastenAuswertungsformelBausteine.FormelRetourenPosMenge;
        }

        if (mappTyp == null)
        {
            throw new Exception($"Der ehemalige Auswertungstyp: {basisInfos.AuswertungstypId} kann nicht migriert werden.");
        }

        return mappTyp;
    }

    /// <summary>
    /// Turns the legacy time-range label into a BausteinZeitlicheEinschraenkung. Each path that
    /// cannot resolve the label ends with the relative template Dieser Monat, so a bad label does
    /// not abort the migration here. Only the report entries differ between a blank label, a custom
    /// range without usable dates and an unknown label.
    /// </summary>
    private void MigriereZeitraum(MigrationsVorlageBasisInformationen basisInfos)
    {
        BausteinZeitlicheEinschraenkung zeitraum;

        // ----- Zeitraum -----
        var zeitraumString = basisInfos.Zeitraum;
        // A blank label is only an info entry, not a failure. It gets no ZeitraumTyp before/after
        // entry, only the final Zeitraum entry below.
        if (string.IsNullOrWhiteSpace(zeitraumString))
        {
            Migrationsbericht.FuegeInfoHinzu("Zeitraum", "Der Zeitraum ist nicht gesetzt");
            zeitraum = new BausteinZeitlicheEinschraenkung
            {
                ZeitraumTemplateTyp = RelativZeitraumTemplateCollection.Instance.DieserMonat.ZeitraumTemplateTyp,
                Name = RelativZeitraumTemplateCollection.Instance.DieserMonat.Name
            };
        }
        else
        {
            try
            {
                var parseZeitraum = MapZeitraum(basisInfos.Zeitraum);
                // A custom range has no template of its own, so its dates come from the tbFrom and
                // tbTill entries of the filter information.
                if (parseZeitraum == ZeitraumTemplateTyp.Benutzerdefiniert)
                {
                    // Without filter information there are no dates to read, so the range falls
                    // back to Dieser Monat and is reported as a failure.
                    if (basisInfos.FilterInformationen == null)
                    {
                        Migrationsbericht.SetzeVorherNachher("ZeitraumTyp", basisInfos.Zeitraum, RelativZeitraumTemplateCollection.Instance.DieserMonat.Name);

                        Migrationsbericht.FuegeFehlschlagHinzu("Zeitraum", "Der Benutzerdefinierte Zeitraum kann nicht ausgewertet werden.");
                        zeitraum = new BausteinZeitlicheEinschraenkung
                        {
                            ZeitraumTemplateTyp = RelativZeitraumTemplateCollection.Instance.DieserMonat.ZeitraumTemplateTyp,
                            Name = RelativZeitraumTemplateCollection.Instance.DieserMonat.Name
                        };
                    }
                    else
                    {
                        try
                        {
                            // DateTime.Parse uses the current culture. A missing key throws
                            // KeyNotFoundException and unparsable text throws FormatException. The
                            // inner catch handles both, so the outer catch never sees them.
                            var tvon = DateTime.Parse(basisInfos.FilterInformationen["tbFrom"]);
                            var tbis = DateTime.Parse(basisInfos.FilterInformationen["tbTill"]);
                            // The custom range carries the name of Dieser Monat. Only the type and
                            // the Von/Bis dates mark it as custom.
                            zeitraum = new BausteinZeitlicheEinschraenkung
                            {
                                ZeitraumTemplateTyp = ZeitraumTemplateTyp.Benutzerdefiniert,
                                Name = RelativZeitraumTemplateCollection.Instance.DieserMonat.Name,
                                Von = tvon,
                                Bis = tbis
                            };
                            Migrationsbericht.SetzeVorherNachher("ZeitraumTyp", basisInfos.Zeitraum, "Benutzerdefiniert");
                            Migrationsbericht.SetzeVorherNachher("Von", basisInfos.FilterInformationen["tbFrom"], tvon.ToShortDateString());
                            Migrationsbericht.SetzeVorherNachher("Bis", basisInfos.FilterInformationen["tbTill"], tbis.ToShortDateString());
                        }
                        catch (Exception)
                        {
                            // Reported as info rather than failure, with NULL as the before value
                            // for both dates.
                            Migrationsbericht.FuegeInfoHinzu("Zeitraum", "Kein benutzerdefinierter Zeitraum hinterlegt");
                            Migrationsbericht.SetzeVorherNachher("ZeitraumTyp", basisInfos.Zeitraum, RelativZeitraumTemplateCollection.Instance.DieserMonat.Name);
                            Migrationsbericht.SetzeVorherNachher("Von", "NULL", "Aktueller Monat");
                            Migrationsbericht.SetzeVorherNachher("Bis", "NULL", "Aktueller Monat");
                            zeitraum = new BausteinZeitlicheEinschraenkung
                            {
                                ZeitraumTemplateTyp = RelativZeitraumTemplateCollection.Instance.DieserMonat.ZeitraumTemplateTyp,
                                Name = RelativZeitraumTemplateCollection.Instance.DieserMonat.Name
                            };
                        }
                    }
                }
                else
                {
                    // Resolves a relative template for the current formula. If GetByTyp throws,
                    // the outer catch treats the label like an unknown one.
                    zeitraum = RelativZeitraumTemplateCollection.GetByTyp(Vorlage.Auswertungsformel, parseZeitraum);
                    Migrationsbericht.SetzeVorherNachher("ZeitraumTyp", basisInfos.Zeitraum, zeitraum.Name);
                    Migrationsbericht.FuegeErfolgHinzu("Zeitraum", "Zeitraum konnte bestimmt werden");
                }
            }
            catch (Exception)
            {
                // Reached for labels MapZeitraum does not know, such as "dieser Monat" in lower
                // case, because the comparison there is exact and case-sensitive.
                Migrationsbericht.FuegeInfoHinzu("Zeitraum", "Keine Übereinstimmung für [" + zeitraumString + "] gefunden. Der Zeitraum 'Dieser Monat' wird verwendet.");
                Migrationsbericht.FuegeFehlschlagHinzu("Zeitraum", "Keine Übereinstimmung für [" + zeitraumString + "] gefunden.");
                Migrationsbericht.SetzeVorherNachher("ZeitraumTyp", basisInfos.Zeitraum, "Dieser Monat");
                zeitraum = new BausteinZeitlicheEinschraenkung
                {
                    ZeitraumTemplateTyp = RelativZeitraumTemplateCollection.Instance.DieserMonat.ZeitraumTemplateTyp,
                    Name = RelativZeitraumTemplateCollection.Instance.DieserMonat.Name
                };
            }
        }

        // Written on every path, so the report ends with the chosen range name even when a
        // ZeitraumTyp entry was already added above.
        Migrationsbericht.SetzeVorherNachher("Zeitraum", basisInfos.Zeitraum, zeitraum.Name);
        Vorlage.BausteinZeitlicheEinschraenkung = zeitraum;
    }

    /// <summary>
    /// Maps the legacy display text to a ZeitraumTemplateTyp by exact ordinal comparison, so
    /// spacing and casing must match. For example, "Letzter Monat" gives LetzterMonat, while
    /// "Letzter  Monat" with two spaces does not. MigriereZeitraum calls this only for non-blank
    /// labels.
    /// </summary>
    private ZeitraumTemplateTyp MapZeitraum(string zeitraum)
    {
        if (zeitraum.Equals("Heute"))
        {
            return ZeitraumTemplateTyp.HeuteTag;
        }

        if (zeitraum.Equals("Gesamt"))
        {
            return ZeitraumTemplateTyp.Gesamt;
        }

        if (zeitraum.Equals("Gestern"))
        {
            return ZeitraumTemplateTyp.GesternTag;
        }

        if (zeitraum.Equals("Vorgestern"))
        {
            return ZeitraumTemplateTyp.VorGesternTag;
        }

        if (zeitraum.Equals("Diese Woche"))
        {
            return ZeitraumTemplateTyp.DieseWoche;
        }

        if (zeitraum.Equals("Letzte Woche"))
        {
            return ZeitraumTemplateTyp.LetzteWoche;
        }

        if (zeitraum.Equals("Vorletzte Woche"))
        {
            return ZeitraumTemplateTyp.VorLetzteWoche;
        }

        if (zeitraum.Equals("Dieser Monat"))
        {
            return ZeitraumTemplateTyp.DieserMonat;
        }

        if (zeitraum.Equals("Letzter Monat"))
        {
            return ZeitraumTemplateTyp.LetzterMonat;
        }

        if (zeitraum.Equals("Vorletzter Monat"))
        {
            return ZeitraumTemplateTyp.VorLetzterMonat;
        }

        if (zeitraum.Equals("Dieses Quartal"))
        {
            return ZeitraumTemplateTyp.DiesesQuartal;
        }

        if (zeitraum.Equals("Letztes Quartal"))
        {
            return ZeitraumTemplateTyp.LetztesQuartal;
        }

        if (zeitraum.Equals("Vorletztes Quartal"))
        {
            return ZeitraumTemplateTyp.VorletztesQuartal;
        }

        if (zeitraum.Equals("1. Quartal dieses Jahr"))
        {
            return ZeitraumTemplateTyp.ErstesQuartalDiesesJahr;
        }

        if (zeitraum.Equals("2. Quartal dieses Jahr"))
        {
            return ZeitraumTemplateTyp.ZweitesQuartalDiesesJahr;
        }

        if (zeitraum.Equals("3. Quartal dieses Jahr"))
        {
            return ZeitraumTemplateTyp.DrittesQuartalDiesesJahr;
        }

        if (zeitraum.Equals("4. Quartal dieses Jahr"))
        {
            return ZeitraumTemplateTyp.ViertesQuartalDiesesJahr;
        }

        if (zeitraum.Equals("1. Quartal letztes Jahr"))
        {
            return ZeitraumTemplateTyp.ErstesQuartalLetztesJahr;
        }

        if (zeitraum.Equals("2. Quartal letztes Jahr"))
        {
            return ZeitraumTemplateTyp.ZweitesQuartalLetztesJahr;
        }

        if (zeitraum.Equals("3. Quartal letztes Jahr"))
        {
            return ZeitraumTemplateTyp.DrittesQuartalLetztesJahr;
        }

        if (zeitraum.Equals("4. Quartal letztes Jahr"))
        {
            return ZeitraumTemplateTyp.ViertesQuartalLetztesJahr;
        }

        if (zeitraum.Equals("1. Quartal vorletztes Jahr"))
        {
            return ZeitraumTemplateTyp.ErstesQuartalVorletztesJahr;
        }

        if (zeitraum.Equals("2. Quartal vorletztes Jahr"))
        {
            return ZeitraumTemplateTyp.ZweitesQuartalVorletztesJahr;
        }

        if (zeitraum.Equals("3. Quartal vorletztes Jahr"))
        {
            return ZeitraumTemplateTyp.DrittesQuartalVorletztesJahr;
        }

        if (zeitraum.Equals("4. Quartal vorletztes Jahr"))
        {
            return ZeitraumTemplateTyp.ViertesQuartalVorletztesJahr;
        }

        if (zeitraum.Equals("Dieses Jahr"))
        {
            return ZeitraumTemplateTyp.DiesesJahr;
        }

        if (zeitraum.Equals("Letztes Jahr"))
        {
            return ZeitraumTemplateTyp.LetztesJahr;
        }

        if (zeitraum.Equals("Vorletztes Jahr"))
        {
            return ZeitraumTemplateTyp.VorLetztesJahr;
        }

        if (zeitraum.Equals("Benutzerdefiniert"))
        {
            return ZeitraumTemplateTyp.Benutzerdefiniert;
        }

        // NotSupportedException signals an unknown label, and the caller's catch turns it into the
        // Dieser Monat fallback.
        throw new NotSupportedException();
    }

    /// <summary>
    /// Translates a legacy grouping or fan-out label into a BausteinAuswahlFeld valid for the given
    /// formula. The label picks a pair of column type and grouping field, partly depending on the
    /// formula's module or category. That pair must then exist both among the category's selectable
    /// fields and in the combined grouping and fan-out list for Vorlage.Auswertungsformel. Callers
    /// pass Vorlage.Auswertungsformel.Formel, so both lookups refer to the same formula.
    /// </summary>
    private BausteinAuswahlFeld FindeUebereinstimmung(AuswertungsFormelEnum formel, string wert)
    {
        // Module and category are resolved before the blank check, so these lookups also run for
        // an empty label.
        var modulTyp = BaukastenAuswertungsModule.LadeModulByFormeltyp(formel).ModulTyp;
        var kategorie = BaukastenAuswertungsModule.LadeKategorieByFormel(formel);

        var kategorieTyp = kategorie.KategorieTyp;

        // Wenn keine Auffächerung gesetzt ist.
        if (string.IsNullOrWhiteSpace(wert))
        {
            // A blank label yields the no-fan-out placeholder. LeseGruppierungAus rejects this
            // result because a grouping must not be empty.
            return new BausteinAuswahlFeld(GruppierungsfeldTyp.KeineAuswahl, SpaltenAuswahlTyp.KeineAuffaecherung, "Keine Auffächerung");
        }

        SpaltenAuswahlTyp spaltenAuswahlType;
        GruppierungsfeldTyp gruppierungFeldType;

        if (wert.Equals("Firma"))
        {
            spaltenAuswahlType = SpaltenAuswahlTyp.FirmaName;

            // Firma depends on the module. Orders and returns use BestellungFirmaId and
            // procurement uses EinkaufFirma, so a procurement formula yields (FirmaName,
            // EinkaufFirma). Any other module throws.
            if (modulTyp is ModulTyp.Bestellung or ModulTyp.Retouren)
            {
                gruppierungFeldType = GruppierungsfeldTyp.BestellungFirmaId;
            }
            else if (modulTyp == ModulTyp.Beschaffung)
            {
                gruppierungFeldType = GruppierungsfeldTyp.EinkaufFirma;
            }
            else
            {
                throw new Exception($"Der Wert [{wert}] konnte im Modul [{modulTyp}] Kategorie [{kategorieTyp}] nicht gefunden werden.");
            }
        }
        else if (wert.Equals("Shop"))
        {
            spaltenAuswahlType = SpaltenAuswahlTyp.ShopName;
            gruppierungFeldType = GruppierungsfeldTyp.ShopId;
        }
        else if (wert.Equals("Jahr"))
        {
            spaltenAuswahlType = SpaltenAuswahlTyp.Jahr;
            gruppierungFeldType = GruppierungsfeldTyp.Jahr;
        }
        else if (wert.Equals("Tag"))
        {
            spaltenAuswahlType = SpaltenAuswahlTyp.TagMonatJahr;
            gruppierungFeldType = GruppierungsfeldTyp.TagMonatJahr;
        }
        else if (wert.Equals("Monat"))
        {
            spaltenAuswahlType = SpaltenAuswahlTyp.MonatJahr;
            gruppierungFeldType = GruppierungsfeldTyp.MonatJahr;
        }
        else if (wert.Equals("Quartal"))
        {
            spaltenAuswahlType = SpaltenAuswahlTyp.QuartalJahr;
            gruppierungFeldType = GruppierungsfeldTyp.QuartalJahr;
        }
        else if (wert.Equals("Plattform"))
        {
            gruppierungFeldType = GruppierungsfeldTyp.PlattformId;
            spaltenAuswahlType = SpaltenAuswahlTyp.PlattformName;
        }
        else if (wert.Equals("Land (Lieferadresse)"))
        {
            spaltenAuswahlType = SpaltenAuswahlTyp.LandName;
            gruppierungFeldType = GruppierungsfeldTyp.LieferadresseLandIso;
        }
        else if (wert.Equals("Land (Rechnungsadresse)"))
        {
            spaltenAuswahlType = SpaltenAuswahlTyp.LandName;
            gruppierungFeldType = GruppierungsfeldTyp.RechnungsadresseLandIso;
        }
        else if (wert.Equals("Kundengruppe"))
        {
            gruppierungFeldType = GruppierungsfeldTyp.KundengruppeId;
            spaltenAuswahlType = SpaltenAuswahlTyp.KundengruppeName;
        }
        else if (wert.Equals("Kundenkategorie"))
        {
            gruppierungFeldType = GruppierungsfeldTyp.KundenkategorieId;
            spaltenAuswahlType = SpaltenAuswahlTyp.KundenkategorieName;
        }
        else if (wert.Equals("Hersteller"))
        {
            gruppierungFeldType = GruppierungsfeldTyp.HerstellerId;
            spaltenAuswahlType = SpaltenAuswahlTyp.HerstellerName;
        }
        else if (wert.Equals("Versandart"))
        {
            gruppierungFeldType = GruppierungsfeldTyp.VersandartId;
            spaltenAuswahlType = SpaltenAuswahlTyp.VersandartName;
        }
        else if (wert.Equals("Warengruppe"))
        {
            gruppierungFeldType = GruppierungsfeldTyp.WarengruppeId;
            spaltenAuswahlType = SpaltenAuswahlTyp.WarengruppeName;
        }
        else if (wert.Equals("Sprache"))
        {
            // Invoice-correction categories get the Gutschrift grouping fields for language and
            // user, while the displayed column stays the same as for the other categories.
            if (kategorieTyp is ModulKategorieTyp.RechnungskorrektPosition or ModulKategorieTyp.Rechnungskorrekturen)
            {
                gruppierungFeldType = GruppierungsfeldTyp.GutschriftSpracheId;
            }
            else
            {
                gruppierungFeldType = GruppierungsfeldTyp.Sprache;
            }

            spaltenAuswahlType = SpaltenAuswahlTyp.SpracheNameDeutsch;
        }
        else if (wert.Equals("Farbkodierung"))
        {
            gruppierungFeldType = GruppierungsfeldTyp.Auftragsfarbe;
            spaltenAuswahlType = SpaltenAuswahlTyp.AuftragsfarbeName;
        }
        else if (wert.Equals("Mehrwertsteuer"))
        {
            // Procurement uses the Umsatzsteuer field pair, and every other module uses the
            // Mehrwertsteuer pair.
            if (modulTyp == ModulTyp.Beschaffung)
            {
                gruppierungFeldType = GruppierungsfeldTyp.Umsatzsteuer;
                spaltenAuswahlType = SpaltenAuswahlTyp.Umsatzsteuer;
            }
            else
            {
                gruppierungFeldType = GruppierungsfeldTyp.Mehrwertsteuer;
                spaltenAuswahlType = SpaltenAuswahlTyp.MehrwertsteuerName;
            }
        }
        else if (wert.Equals("Benutzer"))
        {
            if (kategorieTyp is ModulKategorieTyp.RechnungskorrektPosition or ModulKategorieTyp.Rechnungskorrekturen)
            {
                gruppierungFeldType = GruppierungsfeldTyp.GutschriftBenutzer;
            }
            else
            {
                gruppierungFeldType = GruppierungsfeldTyp.Benutzer;
            }

            spaltenAuswahlType = SpaltenAuswahlTyp.BenutzerName;
        }
        else if (wert.Equals("Zahlungsart"))
        {
            gruppierungFeldType = GruppierungsfeldTyp.ZahlungsartId;
            spaltenAuswahlType = SpaltenAuswahlTyp.ZahlungsartName;
        }
        else if (wert.Equals("Positionstyp"))
        {
            gruppierungFeldType = GruppierungsfeldTyp.PositionstypId;
            spaltenAuswahlType = SpaltenAuswahlTyp.PositionstypName;
        }
        else if (wert.Equals("Amazon Account"))
        {
            gruppierungFeldType = GruppierungsfeldTyp.AmazonAccountId;
            spaltenAuswahlType = SpaltenAuswahlTyp.AmazonAccount;
        }
        else if (wert.Equals("Lieferant"))
        {
            //  Einkauf
            spaltenAuswahlType = SpaltenAuswahlTyp.LieferantenfirmaName;
            gruppierungFeldType = GruppierungsfeldTyp.Lieferant;
        }
        else if (wert.Equals("Artikelzustand"))
        {
            // Einkauf
            gruppierungFeldType = GruppierungsfeldTyp.ArtikelzustandId;
            spaltenAuswahlType = SpaltenAuswahlTyp.Artikelzustand;
        }
        else if (wert.Equals("Währung"))
        {
            // Einkauf
            gruppierungFeldType = GruppierungsfeldTyp.WaehrungIso;
            spaltenAuswahlType = SpaltenAuswahlTyp.WaehrungName;
        }
        else if (wert.Equals("Status"))
        {
            // Einkauf
            gruppierungFeldType = GruppierungsfeldTyp.LieferantenbestellungStatus;
            spaltenAuswahlType = SpaltenAuswahlTyp.LieferantenbestellungStatus;
        }
        else if (wert.Equals("Ebay Account"))
        {
            gruppierungFeldType = GruppierungsfeldTyp.EbayUserAccountId;
            spaltenAuswahlType = SpaltenAuswahlTyp.EbayUser;
        }
        else if (wert.Equals("Lager"))
        {
            // Retouren
            gruppierungFeldType = GruppierungsfeldTyp.WarenlagerId;
            spaltenAuswahlType = SpaltenAuswahlTyp.WarenlagerName;
        }
        else
        {
            // An unknown label is logged under Spaltenauswahl before the throw, so the report
            // keeps the label even when a caller writes its own message.
            Migrationsbericht.FuegeInfoHinzu("Spaltenauswahl", "Keine Übereinstimmung für [" + wert + "] gefunden.");
            throw new Exception("Keine Übereinstimmung für [" + wert + "] gefunden.");
        }

        // The match is logged before the availability checks, so the report can show a match
        // followed by a not-found error for the same label.
        Migrationsbericht.FuegeInfoHinzu("Spaltenauswahl", $"Übereinstimmung für [{wert}] --> [{spaltenAuswahlType}] gefunden.");
        // Checks that the category offers a field with this grouping id that also lists the column
        // type. The result is used only as an existence check.
        var modul = kategorie.AuswaehlbareFelder.FirstOrDefault(x => x.Gruppierungsfeld.EindeutigeId == gruppierungFeldType && x.Auswahlfelder.Any(f => f.SpaltenTyp == spaltenAuswahlType));

        // Searches groupings and fan-outs together for an entry with the same column and grouping
        // column. This entry is what gets returned, so both roles draw from the same pool.
        var comp = BaukastenAuswaehlbareFelder.LadeGruppierungen(Vorlage.Auswertungsformel).Concat(BaukastenAuswaehlbareFelder.LadeAuffaecherungen(Vorlage.Auswertungsformel)).FirstOrDefault(x => x.Spalte == spaltenAuswahlType && x.Gruppierungsspalte == gruppierungFeldType);

        // Den Wert, welches innerhalb der Liste gefunden wurde, ermitteln
        if (modul == null || comp == null)
        {
            // Both checks must succeed. A label the mapping knows but the formula's category or
            // field lists do not offer throws here.
            throw new Exception($"Der Wert [{wert}] konnte im Modul [{modulTyp}] Kategorie [{kategorieTyp}] nicht gefunden werden.");
        }

        return comp;
    }

    /// <summary>
    /// Turns a legacy TOP/FLOP grouping into a grouping limited to 10 rows and sorted by Top or
    /// Flop. All three report entries use the legacy label as the before value, because grouping,
    /// sorting and count are all derived from that one label.
    /// </summary>
    private void SetzeTopFlopAuswahl(BausteinAuswahlFeld auswahlNeu, SortierungsTyp sortierung, string nameAlt)
    {
        Migrationsbericht.SetzeVorherNachher("Gruppierung", nameAlt, auswahlNeu.Name);
        Migrationsbericht.SetzeVorherNachher("Sortierung", nameAlt, sortierung == SortierungsTyp.Top ? "Top" : "Flop");
        Migrationsbericht.SetzeVorherNachher("Anzahl", nameAlt, "10");

        Vorlage.GewaehlteGruppierung = auswahlNeu;
        Vorlage.BausteinAuswahlEinschraenkung.Anzahl = 10;
        Vorlage.BausteinAuswahlEinschraenkung.SortierungsTyp = sortierung;
    }

    /// <summary>
    /// Sets the fan-out from the legacy label. A blank label and any lookup failure both end in the
    /// no-fan-out placeholder, with the failure message written to the report as info, so this
    /// method does not abort the migration over a bad label.
    /// </summary>
    private void LeseAuffaecherungAus(AuswertungsFormelEnum formel, string wert)
    {
        BausteinAuswahlFeld auffaecherung;

        if (string.IsNullOrWhiteSpace(wert))
        {
            auffaecherung = new BausteinAuswahlFeld(GruppierungsfeldTyp.KeineAuswahl,
                SpaltenAuswahlTyp.KeineAuffaecherung,
                "Keine Auffächerung");
        }
        else
        {
            try
            {
                auffaecherung = FindeUebereinstimmung(formel, wert);
            }
            catch (Exception e)
            {
                auffaecherung = new BausteinAuswahlFeld(GruppierungsfeldTyp.KeineAuswahl,
                    SpaltenAuswahlTyp.KeineAuffaecherung,
                    "Keine Auffächerung");

                Migrationsbericht.FuegeInfoHinzu("Auffächerung", e.Message);
            }
        }

        Vorlage.GewaehlteAuffaecherung = auffaecherung;
        // wert ?? "NULL" makes a missing label visible in the report, while a blank but non-null
        // label appears as it is.
        Migrationsbericht.SetzeVorherNachher("Auffächerung", wert ?? "NULL", auffaecherung.Name);
    }

    /// <summary>
    /// Sets the grouping from the legacy label. TOP and FLOP labels are handled first and map to a
    /// top or flop list through SetzeTopFlopAuswahl, and all other labels go through
    /// FindeUebereinstimmung. Unlike the fan-out, any failure here is rethrown, so the migration is
    /// aborted.
    /// </summary>
    private void LeseGruppierungAus(AuswertungsFormelEnum formel, string wert)
    {
        // The comparisons are exact. A null label already throws at this first Equals, and the
        // caller handles that like any other grouping failure.
        if (wert.Equals("TOP Artikel (Nummer + Namen)"))
        {
            SetzeTopFlopAuswahl(BaukastenAuswaehlbareFelder.Artikelnummer, SortierungsTyp.Top, wert);
            return;
        }

        if (wert.Equals("FLOP Artikel (Nummer + Namen)"))
        {
            SetzeTopFlopAuswahl(BaukastenAuswaehlbareFelder.Artikelnummer, SortierungsTyp.Flop, wert);
            return;
        }

        // Gives the same result as TOP Artikel (Nummer + Namen): the shared Artikelnummer field
        // sorted as Top.
        if (wert.Equals("TOP Artikel (Nummern)"))
        {
            SetzeTopFlopAuswahl(BaukastenAuswaehlbareFelder.Artikelnummer, SortierungsTyp.Top, wert);
            return;
        }

        if (wert.Equals("FLOP Artikel (Nummern)"))
        {
            // Builds its own field from ArtikelId and the ArtikelNummer column instead of taking
            // BaukastenAuswaehlbareFelder.Artikelnummer.
            var artikelnummern = new BausteinAuswahlFeld(GruppierungsfeldTyp.ArtikelId, SpaltenAuswahlTyp.ArtikelNummer, "Artikelnummer");
            SetzeTopFlopAuswahl(artikelnummern, SortierungsTyp.Flop, wert);
            return;
        }

        if (wert.Equals("TOP Artikel (Namen)"))
        {
            // Article names are built from ArtikelId and the ArtikelName column rather than taken
            // from BaukastenAuswaehlbareFelder.
            var artikelnamen = new BausteinAuswahlFeld(GruppierungsfeldTyp.ArtikelId, SpaltenAuswahlTyp.ArtikelName, "Artikelname");
            SetzeTopFlopAuswahl(artikelnamen, SortierungsTyp.Top, wert);
            return;
        }

        if (wert.Equals("FLOP Artikel (Namen)"))
        {
            var artikelnamen = new BausteinAuswahlFeld(GruppierungsfeldTyp.ArtikelId, SpaltenAuswahlTyp.ArtikelName, "Artikelname");
            SetzeTopFlopAuswahl(artikelnamen, SortierungsTyp.Flop, wert);
            return;
        }

        if (wert.Equals("TOP Hersteller"))
        {
            SetzeTopFlopAuswahl(BaukastenAuswaehlbareFelder.Hersteller, SortierungsTyp.Top, wert);
            return;
        }

        if (wert.Equals("FLOP Hersteller"))
        {
            SetzeTopFlopAuswahl(BaukastenAuswaehlbareFelder.Hersteller, SortierungsTyp.Flop, wert);
            return;
        }

        if (wert.Equals("TOP Kunden"))
        {
            SetzeTopFlopAuswahl(BaukastenAuswaehlbareFelder.Kunde, SortierungsTyp.Top, wert);
            return;
        }

        if (wert.Equals("FLOP Kunden"))
        {
            SetzeTopFlopAuswahl(BaukastenAuswaehlbareFelder.Kunde, SortierungsTyp.Flop, wert);
            return;
        }

        if (wert.Equals("TOP Warengruppen"))
        {
            SetzeTopFlopAuswahl(BaukastenAuswaehlbareFelder.Warengruppe, SortierungsTyp.Top, wert);
            return;
        }

        if (wert.Equals("FLOP Warengruppen"))
        {
            SetzeTopFlopAuswahl(BaukastenAuswaehlbareFelder.Warengruppe, SortierungsTyp.Flop, wert);
            return;
        }

        // Two legacy labels, TOP Lieferadressen and TOP Land (Lieferadresse), lead to the same top
        // list by delivery country.
        if (wert.Equals("TOP Lieferadressen"))
        {
            SetzeTopFlopAuswahl(BaukastenAuswaehlbareFelder.LieferadresseLand, SortierungsTyp.Top, wert);
            return;
        }

        if (wert.Equals("TOP Land (Lieferadresse)"))
        {
            SetzeTopFlopAuswahl(BaukastenAuswaehlbareFelder.LieferadresseLand, SortierungsTyp.Top, wert);
            return;
        }

        if (wert.Equals("FLOP Land (Lieferadresse)"))
        {
            SetzeTopFlopAuswahl(BaukastenAuswaehlbareFelder.LieferadresseLand, SortierungsTyp.Flop, wert);
            return;
        }

        try
        {
            var vergleichsobjekt = FindeUebereinstimmung(formel, wert);
            // FindeUebereinstimmung returns the no-fan-out placeholder for a blank label. That is
            // not a valid grouping, so it is rejected here together with a missing result.
            if (string.IsNullOrWhiteSpace(wert) || vergleichsobjekt == null || vergleichsobjekt.Spalte == SpaltenAuswahlTyp.KeineAuffaecherung)
            {
                Migrationsbericht.SetzeVorherNachher("Gruppierung", wert, "FEHLERHAFT");
                Migrationsbericht.FuegeFehlschlagHinzu("Gruppierung", "Der Wert [" + wert + "] konnte keiner gültige  Auswahl zugeordnet werden");
                // The bare exception is caught just below. A rejected value therefore gets a
                // second before/after entry with NULL and a second failure before it is rethrown.
                throw new Exception();
            }

            Migrationsbericht.SetzeVorherNachher("Gruppierung", wert, vergleichsobjekt.Name);
            Vorlage.GewaehlteGruppierung = vergleichsobjekt;
        }
        catch (Exception)
        {
            // Applies to every failure from the lookup. For example, an unknown label such as
            // "Kalenderwoche" throws in FindeUebereinstimmung, passes through here and through
            // LadeBasisInformationen, and ends with the constructor marking the template invalid.
            Migrationsbericht.SetzeVorherNachher("Gruppierung", wert, "NULL");
            Migrationsbericht.FuegeFehlschlagHinzu("Gruppierung", "Der Wert [" + wert + "] konnte keiner Auswahl gefunden werden");
            throw;
        }
    }
}
