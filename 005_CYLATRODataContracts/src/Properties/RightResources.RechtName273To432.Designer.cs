namespace CYLATRO.Data.Contracts.Properties {
    public partial class RightResources {
        
        public static string Recht_Name_273_Angebotsimport {
            get {
                return ResourceManager.GetString("Recht_Name_273_Angebotsimport", resourceCulture);
            }
        }
        
        public static string Recht_Name_274_GlobaleAngebotsvorlagen {
            get {
                return ResourceManager.GetString("Recht_Name_274_GlobaleAngebotsvorlagen", resourceCulture);
            }
        }
        
        public static string Recht_Name_275_Designvorlagen {
            get {
                return ResourceManager.GetString("Recht_Name_275_Designvorlagen", resourceCulture);
            }
        }
        
        public static string Recht_Name_276_AutomBewertungen {
            get {
                return ResourceManager.GetString("Recht_Name_276_AutomBewertungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_277_eBayLogbuch {
            get {
                return ResourceManager.GetString("Recht_Name_277_eBayLogbuch", resourceCulture);
            }
        }
        
        public static string Recht_Name_278_Onlineshop {
            get {
                return ResourceManager.GetString("Recht_Name_278_Onlineshop", resourceCulture);
            }
        }
        
        public static string Recht_Name_279_OnlineshopAnbindung {
            get {
                return ResourceManager.GetString("Recht_Name_279_OnlineshopAnbindung", resourceCulture);
            }
        }
        
        public static string Recht_Name_28_Artikeleditieren {
            get {
                return ResourceManager.GetString("Recht_Name_28_Artikeleditieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_280_Bestellungen {
            get {
                return ResourceManager.GetString("Recht_Name_280_Bestellungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_281_Neukunden {
            get {
                return ResourceManager.GetString("Recht_Name_281_Neukunden", resourceCulture);
            }
        }
        
        public static string Recht_Name_282_Verfuegbarkeitsanfragen {
            get {
                return ResourceManager.GetString("Recht_Name_282_Verfuegbarkeitsanfragen", resourceCulture);
            }
        }
        
        public static string Recht_Name_283_OnlineshopAbgleich {
            get {
                return ResourceManager.GetString("Recht_Name_283_OnlineshopAbgleich", resourceCulture);
            }
        }
        
        public static string Recht_Name_284_Komplettabgleich {
            get {
                return ResourceManager.GetString("Recht_Name_284_Komplettabgleich", resourceCulture);
            }
        }
        
        public static string Recht_Name_285_Sortimentstransfer {
            get {
                return ResourceManager.GetString("Recht_Name_285_Sortimentstransfer", resourceCulture);
            }
        }
        
        public static string Recht_Name_286_Downloaddateien {
            get {
                return ResourceManager.GetString("Recht_Name_286_Downloaddateien", resourceCulture);
            }
        }
        
        public static string Recht_Name_287_Admin {
            get {
                return ResourceManager.GetString("Recht_Name_287_Admin", resourceCulture);
            }
        }
        
        public static string Recht_Name_288_FirmenEMailEinstellungen {
            get {
                return ResourceManager.GetString("Recht_Name_288_FirmenEMailEinstellungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_289_BenutzerRechte {
            get {
                return ResourceManager.GetString("Recht_Name_289_BenutzerRechte", resourceCulture);
            }
        }
        
        public static string Recht_Name_29_Inventur {
            get {
                return ResourceManager.GetString("Recht_Name_29_Inventur", resourceCulture);
            }
        }
        
        public static string Recht_Name_290_GlobaleEinstellungen {
            get {
                return ResourceManager.GetString("Recht_Name_290_GlobaleEinstellungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_291_AllgemeineEinstellungen {
            get {
                return ResourceManager.GetString("Recht_Name_291_AllgemeineEinstellungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_292_Laender {
            get {
                return ResourceManager.GetString("Recht_Name_292_Laender", resourceCulture);
            }
        }
        
        public static string Recht_Name_293_Postleitzahlen {
            get {
                return ResourceManager.GetString("Recht_Name_293_Postleitzahlen", resourceCulture);
            }
        }
        
        public static string Recht_Name_294_Sprachen {
            get {
                return ResourceManager.GetString("Recht_Name_294_Sprachen", resourceCulture);
            }
        }
        
        public static string Recht_Name_295_Waehrungen {
            get {
                return ResourceManager.GetString("Recht_Name_295_Waehrungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_296_Nummernkreise {
            get {
                return ResourceManager.GetString("Recht_Name_296_Nummernkreise", resourceCulture);
            }
        }
        
        public static string Recht_Name_297_GlobaleTextbausteine {
            get {
                return ResourceManager.GetString("Recht_Name_297_GlobaleTextbausteine", resourceCulture);
            }
        }
        
        public static string Recht_Name_298_Steuern {
            get {
                return ResourceManager.GetString("Recht_Name_298_Steuern", resourceCulture);
            }
        }
        
        public static string Recht_Name_299_Steuerverwaltung {
            get {
                return ResourceManager.GetString("Recht_Name_299_Steuerverwaltung", resourceCulture);
            }
        }
        
        public static string Recht_Name_3_FreierWareneingang {
            get {
                return ResourceManager.GetString("Recht_Name_3_FreierWareneingang", resourceCulture);
            }
        }
        
        public static string Recht_Name_30_Inventuranlegen {
            get {
                return ResourceManager.GetString("Recht_Name_30_Inventuranlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_300_Steuerklassen {
            get {
                return ResourceManager.GetString("Recht_Name_300_Steuerklassen", resourceCulture);
            }
        }
        
        public static string Recht_Name_301_Steuerschluesel {
            get {
                return ResourceManager.GetString("Recht_Name_301_Steuerschluesel", resourceCulture);
            }
        }
        
        public static string Recht_Name_302_DruckEMailExportVorlagen {
            get {
                return ResourceManager.GetString("Recht_Name_302_DruckEMailExportVorlagen", resourceCulture);
            }
        }
        
        public static string Recht_Name_303_Ausgabeoptionenveraltet {
            get {
                return ResourceManager.GetString("Recht_Name_303_Ausgabeoptionenveraltet", resourceCulture);
            }
        }
        
        public static string Recht_Name_304_PreisSteuerdarstellung {
            get {
                return ResourceManager.GetString("Recht_Name_304_PreisSteuerdarstellung", resourceCulture);
            }
        }
        
        public static string Recht_Name_305_NachrichtenVorlagen {
            get {
                return ResourceManager.GetString("Recht_Name_305_NachrichtenVorlagen", resourceCulture);
            }
        }
        
        public static string Recht_Name_306_Formulartexte {
            get {
                return ResourceManager.GetString("Recht_Name_306_Formulartexte", resourceCulture);
            }
        }
        
        public static string Recht_Name_307_CYLATROWorkflows {
            get {
                return ResourceManager.GetString("Recht_Name_307_CYLATROWorkflows", resourceCulture);
            }
        }
        
        public static string Recht_Name_308_JTLWORKER {
            get {
                return ResourceManager.GetString("Recht_Name_308_JTLWORKER", resourceCulture);
            }
        }
        
        public static string Recht_Name_309_Hintergrundprozesse {
            get {
                return ResourceManager.GetString("Recht_Name_309_Hintergrundprozesse", resourceCulture);
            }
        }
        
        public static string Recht_Name_31_Inventurloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_31_Inventurloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_310_Listenansichtenveraltet {
            get {
                return ResourceManager.GetString("Recht_Name_310_Listenansichtenveraltet", resourceCulture);
            }
        }
        
        public static string Recht_Name_311_DirekteUmlagerunginanderesLager {
            get {
                return ResourceManager.GetString("Recht_Name_311_DirekteUmlagerunginanderesLager", resourceCulture);
            }
        }
        
        public static string Recht_Name_312_UmlagerunginanderesLagerueberStreckenlager {
            get {
                return ResourceManager.GetString("Recht_Name_312_UmlagerunginanderesLagerueberStreckenlager", resourceCulture);
            }
        }
        
        public static string Recht_Name_313_CYLATROWawiLogbuch {
            get {
                return ResourceManager.GetString("Recht_Name_313_CYLATROWawiLogbuch", resourceCulture);
            }
        }
        
        public static string Recht_Name_314_HilfeLizenzen {
            get {
                return ResourceManager.GetString("Recht_Name_314_HilfeLizenzen", resourceCulture);
            }
        }
        
        public static string Recht_Name_315_Lizenz {
            get {
                return ResourceManager.GetString("Recht_Name_315_Lizenz", resourceCulture);
            }
        }
        
        public static string Recht_Name_316_CYLATROPacktisch {
            get {
                return ResourceManager.GetString("Recht_Name_316_CYLATROPacktisch", resourceCulture);
            }
        }
        
        public static string Recht_Name_317_Auftragverpacken {
            get {
                return ResourceManager.GetString("Recht_Name_317_Auftragverpacken", resourceCulture);
            }
        }
        
        public static string Recht_Name_318_Pakethinzufuegen {
            get {
                return ResourceManager.GetString("Recht_Name_318_Pakethinzufuegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_319_Retouren {
            get {
                return ResourceManager.GetString("Recht_Name_319_Retouren", resourceCulture);
            }
        }
        
        public static string Recht_Name_32_BegonneneInventurloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_32_BegonneneInventurloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_320_Korrekturbetragbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_320_Korrekturbetragbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_321_Statussetzen {
            get {
                return ResourceManager.GetString("Recht_Name_321_Statussetzen", resourceCulture);
            }
        }
        
        public static string Recht_Name_322_Artikelzustand {
            get {
                return ResourceManager.GetString("Recht_Name_322_Artikelzustand", resourceCulture);
            }
        }
        
        public static string Recht_Name_323_ManuelleWorkflowausfuehrung {
            get {
                return ResourceManager.GetString("Recht_Name_323_ManuelleWorkflowausfuehrung", resourceCulture);
            }
        }
        
        public static string Recht_Name_324_Retouren {
            get {
                return ResourceManager.GetString("Recht_Name_324_Retouren", resourceCulture);
            }
        }
        
        public static string Recht_Name_325_Rechnungskorrekturerstellen {
            get {
                return ResourceManager.GetString("Recht_Name_325_Rechnungskorrekturerstellen", resourceCulture);
            }
        }
        
        public static string Recht_Name_326_Umtauschauftragerstellen {
            get {
                return ResourceManager.GetString("Recht_Name_326_Umtauschauftragerstellen", resourceCulture);
            }
        }
        
        public static string Recht_Name_327_Zahlungsabgleich {
            get {
                return ResourceManager.GetString("Recht_Name_327_Zahlungsabgleich", resourceCulture);
            }
        }
        
        public static string Recht_Name_328_Zahlungsanbieteranlegenbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_328_Zahlungsanbieteranlegenbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_329_Kontenabgleichen {
            get {
                return ResourceManager.GetString("Recht_Name_329_Kontenabgleichen", resourceCulture);
            }
        }
        
        public static string Recht_Name_33_Inventurdetails {
            get {
                return ResourceManager.GetString("Recht_Name_33_Inventurdetails", resourceCulture);
            }
        }
        
        public static string Recht_Name_330_Umsaetzeeinsehen {
            get {
                return ResourceManager.GetString("Recht_Name_330_Umsaetzeeinsehen", resourceCulture);
            }
        }
        
        public static string Recht_Name_331_Zahlungenbearbeitenzuweisen {
            get {
                return ResourceManager.GetString("Recht_Name_331_Zahlungenbearbeitenzuweisen", resourceCulture);
            }
        }
        
        public static string Recht_Name_332_Eingaengeeinsehen {
            get {
                return ResourceManager.GetString("Recht_Name_332_Eingaengeeinsehen", resourceCulture);
            }
        }
        
        public static string Recht_Name_333_Zahlungsetzen {
            get {
                return ResourceManager.GetString("Recht_Name_333_Zahlungsetzen", resourceCulture);
            }
        }
        
        public static string Recht_Name_334_Rueckhaltegruende {
            get {
                return ResourceManager.GetString("Recht_Name_334_Rueckhaltegruende", resourceCulture);
            }
        }
        
        public static string Recht_Name_335_Retouren {
            get {
                return ResourceManager.GetString("Recht_Name_335_Retouren", resourceCulture);
            }
        }
        
        public static string Recht_Name_336_Korrekturbetragbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_336_Korrekturbetragbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_337_Statussetzen {
            get {
                return ResourceManager.GetString("Recht_Name_337_Statussetzen", resourceCulture);
            }
        }
        
        public static string Recht_Name_338_Ersatzauftraganlegen {
            get {
                return ResourceManager.GetString("Recht_Name_338_Ersatzauftraganlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_339_Ersatzauftraganlegen {
            get {
                return ResourceManager.GetString("Recht_Name_339_Ersatzauftraganlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_340_Artikeluebersicht {
            get {
                return ResourceManager.GetString("Recht_Name_340_Artikeluebersicht", resourceCulture);
            }
        }
        
        public static string Recht_Name_341_Beschaffungsuebersicht {
            get {
                return ResourceManager.GetString("Recht_Name_341_Beschaffungsuebersicht", resourceCulture);
            }
        }
        
        public static string Recht_Name_342_Lageruebersicht {
            get {
                return ResourceManager.GetString("Recht_Name_342_Lageruebersicht", resourceCulture);
            }
        }
        
        public static string Recht_Name_343_Kundenuebersicht {
            get {
                return ResourceManager.GetString("Recht_Name_343_Kundenuebersicht", resourceCulture);
            }
        }
        
        public static string Recht_Name_344_Verkaufsuebersicht {
            get {
                return ResourceManager.GetString("Recht_Name_344_Verkaufsuebersicht", resourceCulture);
            }
        }
        
        public static string Recht_Name_345_Zahlungen {
            get {
                return ResourceManager.GetString("Recht_Name_345_Zahlungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_346_Versanduebersicht {
            get {
                return ResourceManager.GetString("Recht_Name_346_Versanduebersicht", resourceCulture);
            }
        }
        
        public static string Recht_Name_347_Retourenuebersicht {
            get {
                return ResourceManager.GetString("Recht_Name_347_Retourenuebersicht", resourceCulture);
            }
        }
        
        public static string Recht_Name_348_Marktplatzuebersicht {
            get {
                return ResourceManager.GetString("Recht_Name_348_Marktplatzuebersicht", resourceCulture);
            }
        }
        
        public static string Recht_Name_349_Onlineshop {
            get {
                return ResourceManager.GetString("Recht_Name_349_Onlineshop", resourceCulture);
            }
        }
        
        public static string Recht_Name_35_AktBestaendeuebernehmen {
            get {
                return ResourceManager.GetString("Recht_Name_35_AktBestaendeuebernehmen", resourceCulture);
            }
        }
        
        public static string Recht_Name_350_Statistik {
            get {
                return ResourceManager.GetString("Recht_Name_350_Statistik", resourceCulture);
            }
        }
        
        public static string Recht_Name_352_Toolbar {
            get {
                return ResourceManager.GetString("Recht_Name_352_Toolbar", resourceCulture);
            }
        }
        
        public static string Recht_Name_353_Nachschub {
            get {
                return ResourceManager.GetString("Recht_Name_353_Nachschub", resourceCulture);
            }
        }
        
        public static string Recht_Name_354_Zahlungsausgangeinsehen {
            get {
                return ResourceManager.GetString("Recht_Name_354_Zahlungsausgangeinsehen", resourceCulture);
            }
        }
        
        public static string Recht_Name_355_Zahlungsausgangbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_355_Zahlungsausgangbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_356_Zahlungsausgangsenden {
            get {
                return ResourceManager.GetString("Recht_Name_356_Zahlungsausgangsenden", resourceCulture);
            }
        }
        
        public static string Recht_Name_358_ManuelleWorkflows {
            get {
                return ResourceManager.GetString("Recht_Name_358_ManuelleWorkflows", resourceCulture);
            }
        }
        
        public static string Recht_Name_359_Artikelanlegen {
            get {
                return ResourceManager.GetString("Recht_Name_359_Artikelanlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_36_Inventurbuchen {
            get {
                return ResourceManager.GetString("Recht_Name_36_Inventurbuchen", resourceCulture);
            }
        }
        
        public static string Recht_Name_360_Artikelkopiereneinfuegen {
            get {
                return ResourceManager.GetString("Recht_Name_360_Artikelkopiereneinfuegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_361_Artikelduplizieren {
            get {
                return ResourceManager.GetString("Recht_Name_361_Artikelduplizieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_362_AktivInaktivsetzen {
            get {
                return ResourceManager.GetString("Recht_Name_362_AktivInaktivsetzen", resourceCulture);
            }
        }
        
        public static string Recht_Name_363_Kategorieanlegen {
            get {
                return ResourceManager.GetString("Recht_Name_363_Kategorieanlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_364_Kategoriedetailsoeffnen {
            get {
                return ResourceManager.GetString("Recht_Name_364_Kategoriedetailsoeffnen", resourceCulture);
            }
        }
        
        public static string Recht_Name_365_Artikelverwaltung {
            get {
                return ResourceManager.GetString("Recht_Name_365_Artikelverwaltung", resourceCulture);
            }
        }
        
        public static string Recht_Name_366_Artikelbestand {
            get {
                return ResourceManager.GetString("Recht_Name_366_Artikelbestand", resourceCulture);
            }
        }
        
        public static string Recht_Name_367_Lieferanten {
            get {
                return ResourceManager.GetString("Recht_Name_367_Lieferanten", resourceCulture);
            }
        }
        
        public static string Recht_Name_368_Preise {
            get {
                return ResourceManager.GetString("Recht_Name_368_Preise", resourceCulture);
            }
        }
        
        public static string Recht_Name_369_VerknuepfteArtikel {
            get {
                return ResourceManager.GetString("Recht_Name_369_VerknuepfteArtikel", resourceCulture);
            }
        }
        
        public static string Recht_Name_37_Inventurpositionenaendern {
            get {
                return ResourceManager.GetString("Recht_Name_37_Inventurpositionenaendern", resourceCulture);
            }
        }
        
        public static string Recht_Name_370_eBayVorlagen {
            get {
                return ResourceManager.GetString("Recht_Name_370_eBayVorlagen", resourceCulture);
            }
        }
        
        public static string Recht_Name_371_AttributeMerkmale {
            get {
                return ResourceManager.GetString("Recht_Name_371_AttributeMerkmale", resourceCulture);
            }
        }
        
        public static string Recht_Name_372_Gesamtsummenanzeigen {
            get {
                return ResourceManager.GetString("Recht_Name_372_Gesamtsummenanzeigen", resourceCulture);
            }
        }
        
        public static string Recht_Name_373_Auftraegeanlegen {
            get {
                return ResourceManager.GetString("Recht_Name_373_Auftraegeanlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_374_Auftraegebearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_374_Auftraegebearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_375_Auftraegeloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_375_Auftraegeloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_376_Auftraegeduplizieren {
            get {
                return ResourceManager.GetString("Recht_Name_376_Auftraegeduplizieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_377_AuftraegeohneVersandabschließen {
            get {
                return ResourceManager.GetString("Recht_Name_377_AuftraegeohneVersandabschließen", resourceCulture);
            }
        }
        
        public static string Recht_Name_378_Auftraegezurueckhalten {
            get {
                return ResourceManager.GetString("Recht_Name_378_Auftraegezurueckhalten", resourceCulture);
            }
        }
        
        public static string Recht_Name_379_Lieferprioritaetaendern {
            get {
                return ResourceManager.GetString("Recht_Name_379_Lieferprioritaetaendern", resourceCulture);
            }
        }
        
        public static string Recht_Name_38_Minusbuchung {
            get {
                return ResourceManager.GetString("Recht_Name_38_Minusbuchung", resourceCulture);
            }
        }
        
        public static string Recht_Name_380_WMSLieferoptionenaendern {
            get {
                return ResourceManager.GetString("Recht_Name_380_WMSLieferoptionenaendern", resourceCulture);
            }
        }
        
        public static string Recht_Name_381_Abonnementsanlegen {
            get {
                return ResourceManager.GetString("Recht_Name_381_Abonnementsanlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_382_Abonnementsbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_382_Abonnementsbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_383_Auftraegeausliefern {
            get {
                return ResourceManager.GetString("Recht_Name_383_Auftraegeausliefern", resourceCulture);
            }
        }
        
        public static string Recht_Name_384_Picklisteerstellen {
            get {
                return ResourceManager.GetString("Recht_Name_384_Picklisteerstellen", resourceCulture);
            }
        }
        
        public static string Recht_Name_385_Auftraegestornieren {
            get {
                return ResourceManager.GetString("Recht_Name_385_Auftraegestornieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_386_AuftraegeStornorueckgaengig {
            get {
                return ResourceManager.GetString("Recht_Name_386_AuftraegeStornorueckgaengig", resourceCulture);
            }
        }
        
        public static string Recht_Name_387_ManuellenWorkflowausfuehren {
            get {
                return ResourceManager.GetString("Recht_Name_387_ManuellenWorkflowausfuehren", resourceCulture);
            }
        }
        
        public static string Recht_Name_388_Auftraege {
            get {
                return ResourceManager.GetString("Recht_Name_388_Auftraege", resourceCulture);
            }
        }
        
        public static string Recht_Name_389_Angebote {
            get {
                return ResourceManager.GetString("Recht_Name_389_Angebote", resourceCulture);
            }
        }
        
        public static string Recht_Name_39_Plusbuchung {
            get {
                return ResourceManager.GetString("Recht_Name_39_Plusbuchung", resourceCulture);
            }
        }
        
        public static string Recht_Name_390_Rechnungen {
            get {
                return ResourceManager.GetString("Recht_Name_390_Rechnungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_391_Rechnungskorrekturen {
            get {
                return ResourceManager.GetString("Recht_Name_391_Rechnungskorrekturen", resourceCulture);
            }
        }
        
        public static string Recht_Name_392_Angeboteanlegen {
            get {
                return ResourceManager.GetString("Recht_Name_392_Angeboteanlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_393_Angebotebearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_393_Angebotebearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_394_Angeboteduplizieren {
            get {
                return ResourceManager.GetString("Recht_Name_394_Angeboteduplizieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_395_Angeboteloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_395_Angeboteloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_396_ManuellenWorkflowausfuehren {
            get {
                return ResourceManager.GetString("Recht_Name_396_ManuellenWorkflowausfuehren", resourceCulture);
            }
        }
        
        public static string Recht_Name_397_Rechnungenerstellen {
            get {
                return ResourceManager.GetString("Recht_Name_397_Rechnungenerstellen", resourceCulture);
            }
        }
        
        public static string Recht_Name_398_Rechnungenbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_398_Rechnungenbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_399_Rechnungsentwuerfeloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_399_Rechnungsentwuerfeloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_4_NeuenArtikelanlegen {
            get {
                return ResourceManager.GetString("Recht_Name_4_NeuenArtikelanlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_40_Umlagerung {
            get {
                return ResourceManager.GetString("Recht_Name_40_Umlagerung", resourceCulture);
            }
        }
        
        public static string Recht_Name_400_ManuellenWorkflowausfuehren {
            get {
                return ResourceManager.GetString("Recht_Name_400_ManuellenWorkflowausfuehren", resourceCulture);
            }
        }
        
        public static string Recht_Name_401_Rechnungskorrekturenerstellen {
            get {
                return ResourceManager.GetString("Recht_Name_401_Rechnungskorrekturenerstellen", resourceCulture);
            }
        }
        
        public static string Recht_Name_402_Rechnungskorrekturenbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_402_Rechnungskorrekturenbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_404_ManuellenWorkflowausfuehren {
            get {
                return ResourceManager.GetString("Recht_Name_404_ManuellenWorkflowausfuehren", resourceCulture);
            }
        }
        
        public static string Recht_Name_405_AufEinkaufslistesetzen {
            get {
                return ResourceManager.GetString("Recht_Name_405_AufEinkaufslistesetzen", resourceCulture);
            }
        }
        
        public static string Recht_Name_406_AufEinkaufslistesetzen {
            get {
                return ResourceManager.GetString("Recht_Name_406_AufEinkaufslistesetzen", resourceCulture);
            }
        }
        
        public static string Recht_Name_407_AufEinkaufslistesetzen {
            get {
                return ResourceManager.GetString("Recht_Name_407_AufEinkaufslistesetzen", resourceCulture);
            }
        }
        
        public static string Recht_Name_408_AufEinkaufslistesetzen {
            get {
                return ResourceManager.GetString("Recht_Name_408_AufEinkaufslistesetzen", resourceCulture);
            }
        }
        
        public static string Recht_Name_409_Lieferscheine {
            get {
                return ResourceManager.GetString("Recht_Name_409_Lieferscheine", resourceCulture);
            }
        }
        
        public static string Recht_Name_41_Lagereinstellungen {
            get {
                return ResourceManager.GetString("Recht_Name_41_Lagereinstellungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_410_ErstellenVersenden {
            get {
                return ResourceManager.GetString("Recht_Name_410_ErstellenVersenden", resourceCulture);
            }
        }
        
        public static string Recht_Name_411_Loeschen {
            get {
                return ResourceManager.GetString("Recht_Name_411_Loeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_412_Auftragoeffnen {
            get {
                return ResourceManager.GetString("Recht_Name_412_Auftragoeffnen", resourceCulture);
            }
        }
        
        public static string Recht_Name_413_VersandstatusanShopeBayAmazonsenden {
            get {
                return ResourceManager.GetString("Recht_Name_413_VersandstatusanShopeBayAmazonsenden", resourceCulture);
            }
        }
        
        public static string Recht_Name_414_Versandmail {
            get {
                return ResourceManager.GetString("Recht_Name_414_Versandmail", resourceCulture);
            }
        }
        
        public static string Recht_Name_415_ManuellenWorkflowausfuehren {
            get {
                return ResourceManager.GetString("Recht_Name_415_ManuellenWorkflowausfuehren", resourceCulture);
            }
        }
        
        public static string Recht_Name_416_Artikelzustand {
            get {
                return ResourceManager.GetString("Recht_Name_416_Artikelzustand", resourceCulture);
            }
        }
        
        public static string Recht_Name_417_BestaendeaufNull {
            get {
                return ResourceManager.GetString("Recht_Name_417_BestaendeaufNull", resourceCulture);
            }
        }
        
        public static string Recht_Name_418_Ausgaengeeinsehen {
            get {
                return ResourceManager.GetString("Recht_Name_418_Ausgaengeeinsehen", resourceCulture);
            }
        }
        
        public static string Recht_Name_419_Artikelzustandaendern {
            get {
                return ResourceManager.GetString("Recht_Name_419_Artikelzustandaendern", resourceCulture);
            }
        }
        
        public static string Recht_Name_42_LagerplatzAssistent {
            get {
                return ResourceManager.GetString("Recht_Name_42_LagerplatzAssistent", resourceCulture);
            }
        }
        
        public static string Recht_Name_420_Versandverwaltung {
            get {
                return ResourceManager.GetString("Recht_Name_420_Versandverwaltung", resourceCulture);
            }
        }
        
        public static string Recht_Name_421_Einstellungen {
            get {
                return ResourceManager.GetString("Recht_Name_421_Einstellungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_422_Versandverwaltung {
            get {
                return ResourceManager.GetString("Recht_Name_422_Versandverwaltung", resourceCulture);
            }
        }
        
        public static string Recht_Name_423_Wareneingang {
            get {
                return ResourceManager.GetString("Recht_Name_423_Wareneingang", resourceCulture);
            }
        }
        
        public static string Recht_Name_424_Wareneingang {
            get {
                return ResourceManager.GetString("Recht_Name_424_Wareneingang", resourceCulture);
            }
        }
        
        public static string Recht_Name_425_FreierWareneingang {
            get {
                return ResourceManager.GetString("Recht_Name_425_FreierWareneingang", resourceCulture);
            }
        }
        
        public static string Recht_Name_426_Dashboard {
            get {
                return ResourceManager.GetString("Recht_Name_426_Dashboard", resourceCulture);
            }
        }
        
        public static string Recht_Name_427_StatusderBoxenLagerplaetze {
            get {
                return ResourceManager.GetString("Recht_Name_427_StatusderBoxenLagerplaetze", resourceCulture);
            }
        }
        
        public static string Recht_Name_428_VersendeteBestelungenPakete {
            get {
                return ResourceManager.GetString("Recht_Name_428_VersendeteBestelungenPakete", resourceCulture);
            }
        }
        
        public static string Recht_Name_429_AktuelleAuftragssituation {
            get {
                return ResourceManager.GetString("Recht_Name_429_AktuelleAuftragssituation", resourceCulture);
            }
        }
        
        public static string Recht_Name_43_Lagerplatzanlegen {
            get {
                return ResourceManager.GetString("Recht_Name_43_Lagerplatzanlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_430_MoeglicheProblemfaelle {
            get {
                return ResourceManager.GetString("Recht_Name_430_MoeglicheProblemfaelle", resourceCulture);
            }
        }
        
        public static string Recht_Name_431_Retoureloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_431_Retoureloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_432_KommentarExtern {
            get {
                return ResourceManager.GetString("Recht_Name_432_KommentarExtern", resourceCulture);
            }
        }
    }
}
