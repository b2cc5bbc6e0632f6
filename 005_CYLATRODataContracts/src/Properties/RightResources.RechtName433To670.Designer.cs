namespace CYLATRO.Data.Contracts.Properties {
    public partial class RightResources {

        public static string Recht_Name_433_Retoureloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_433_Retoureloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_434_KommentarExtern {
            get {
                return ResourceManager.GetString("Recht_Name_434_KommentarExtern", resourceCulture);
            }
        }
        
        public static string Recht_Name_44_Boxenverwaltung {
            get {
                return ResourceManager.GetString("Recht_Name_44_Boxenverwaltung", resourceCulture);
            }
        }
        
        public static string Recht_Name_45_Vorlagenverwaltung {
            get {
                return ResourceManager.GetString("Recht_Name_45_Vorlagenverwaltung", resourceCulture);
            }
        }
        
        public static string Recht_Name_46_MobileAppverwenden {
            get {
                return ResourceManager.GetString("Recht_Name_46_MobileAppverwenden", resourceCulture);
            }
        }
        
        public static string Recht_Name_47_InfoDialog {
            get {
                return ResourceManager.GetString("Recht_Name_47_InfoDialog", resourceCulture);
            }
        }
        
        public static string Recht_Name_48_Minusbuchung {
            get {
                return ResourceManager.GetString("Recht_Name_48_Minusbuchung", resourceCulture);
            }
        }
        
        public static string Recht_Name_49_Plusbuchung {
            get {
                return ResourceManager.GetString("Recht_Name_49_Plusbuchung", resourceCulture);
            }
        }
        
        public static string Recht_Name_5_Picklisten {
            get {
                return ResourceManager.GetString("Recht_Name_5_Picklisten", resourceCulture);
            }
        }
        
        public static string Recht_Name_50_Umlagerung {
            get {
                return ResourceManager.GetString("Recht_Name_50_Umlagerung", resourceCulture);
            }
        }
        
        public static string Recht_Name_500_Statistik {
            get {
                return ResourceManager.GetString("Recht_Name_500_Statistik", resourceCulture);
            }
        }
        
        public static string Recht_Name_501_Module {
            get {
                return ResourceManager.GetString("Recht_Name_501_Module", resourceCulture);
            }
        }
        
        public static string Recht_Name_502_Verkauf {
            get {
                return ResourceManager.GetString("Recht_Name_502_Verkauf", resourceCulture);
            }
        }
        
        public static string Recht_Name_503_Auftraege {
            get {
                return ResourceManager.GetString("Recht_Name_503_Auftraege", resourceCulture);
            }
        }
        
        public static string Recht_Name_504_Rechnungen {
            get {
                return ResourceManager.GetString("Recht_Name_504_Rechnungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_505_Rechnungskorrekturen {
            get {
                return ResourceManager.GetString("Recht_Name_505_Rechnungskorrekturen", resourceCulture);
            }
        }
        
        public static string Recht_Name_506_Zahlungen {
            get {
                return ResourceManager.GetString("Recht_Name_506_Zahlungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_507_OffenePosten {
            get {
                return ResourceManager.GetString("Recht_Name_507_OffenePosten", resourceCulture);
            }
        }
        
        public static string Recht_Name_508_Retouren {
            get {
                return ResourceManager.GetString("Recht_Name_508_Retouren", resourceCulture);
            }
        }
        
        public static string Recht_Name_509_Retouren {
            get {
                return ResourceManager.GetString("Recht_Name_509_Retouren", resourceCulture);
            }
        }
        
        public static string Recht_Name_51_Inventur {
            get {
                return ResourceManager.GetString("Recht_Name_51_Inventur", resourceCulture);
            }
        }
        
        public static string Recht_Name_510_Beschaffung {
            get {
                return ResourceManager.GetString("Recht_Name_510_Beschaffung", resourceCulture);
            }
        }
        
        public static string Recht_Name_511_Bestellungen {
            get {
                return ResourceManager.GetString("Recht_Name_511_Bestellungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_512_Eingangsrechnungen {
            get {
                return ResourceManager.GetString("Recht_Name_512_Eingangsrechnungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_513_Formel {
            get {
                return ResourceManager.GetString("Recht_Name_513_Formel", resourceCulture);
            }
        }
        
        public static string Recht_Name_514_Anzahl {
            get {
                return ResourceManager.GetString("Recht_Name_514_Anzahl", resourceCulture);
            }
        }
        
        public static string Recht_Name_515_Summe {
            get {
                return ResourceManager.GetString("Recht_Name_515_Summe", resourceCulture);
            }
        }
        
        public static string Recht_Name_516_Menge {
            get {
                return ResourceManager.GetString("Recht_Name_516_Menge", resourceCulture);
            }
        }
        
        public static string Recht_Name_517_Gewinn {
            get {
                return ResourceManager.GetString("Recht_Name_517_Gewinn", resourceCulture);
            }
        }
        
        public static string Recht_Name_518_WeitereRechte {
            get {
                return ResourceManager.GetString("Recht_Name_518_WeitereRechte", resourceCulture);
            }
        }
        
        public static string Recht_Name_519_Einkaufspreise {
            get {
                return ResourceManager.GetString("Recht_Name_519_Einkaufspreise", resourceCulture);
            }
        }
        
        public static string Recht_Name_52_Einlagerung {
            get {
                return ResourceManager.GetString("Recht_Name_52_Einlagerung", resourceCulture);
            }
        }
        
        public static string Recht_Name_520_Rechnungskorrekturenbeachten {
            get {
                return ResourceManager.GetString("Recht_Name_520_Rechnungskorrekturenbeachten", resourceCulture);
            }
        }
        
        public static string Recht_Name_521_FilterGruppierungen {
            get {
                return ResourceManager.GetString("Recht_Name_521_FilterGruppierungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_522_Anschriften {
            get {
                return ResourceManager.GetString("Recht_Name_522_Anschriften", resourceCulture);
            }
        }
        
        public static string Recht_Name_523_Artikel {
            get {
                return ResourceManager.GetString("Recht_Name_523_Artikel", resourceCulture);
            }
        }
        
        public static string Recht_Name_524_Kunden {
            get {
                return ResourceManager.GetString("Recht_Name_524_Kunden", resourceCulture);
            }
        }
        
        public static string Recht_Name_525_Amazon {
            get {
                return ResourceManager.GetString("Recht_Name_525_Amazon", resourceCulture);
            }
        }
        
        public static string Recht_Name_526_eBay {
            get {
                return ResourceManager.GetString("Recht_Name_526_eBay", resourceCulture);
            }
        }
        
        public static string Recht_Name_527_Plattform {
            get {
                return ResourceManager.GetString("Recht_Name_527_Plattform", resourceCulture);
            }
        }
        
        public static string Recht_Name_528_Shop {
            get {
                return ResourceManager.GetString("Recht_Name_528_Shop", resourceCulture);
            }
        }
        
        public static string Recht_Name_529_Zahlungen {
            get {
                return ResourceManager.GetString("Recht_Name_529_Zahlungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_53_Wareneingang {
            get {
                return ResourceManager.GetString("Recht_Name_53_Wareneingang", resourceCulture);
            }
        }
        
        public static string Recht_Name_530_Benutzer {
            get {
                return ResourceManager.GetString("Recht_Name_530_Benutzer", resourceCulture);
            }
        }
        
        public static string Recht_Name_531_Versandart {
            get {
                return ResourceManager.GetString("Recht_Name_531_Versandart", resourceCulture);
            }
        }
        
        public static string Recht_Name_532_Firma {
            get {
                return ResourceManager.GetString("Recht_Name_532_Firma", resourceCulture);
            }
        }
        
        public static string Recht_Name_533_Steuern {
            get {
                return ResourceManager.GetString("Recht_Name_533_Steuern", resourceCulture);
            }
        }
        
        public static string Recht_Name_534_Retouren {
            get {
                return ResourceManager.GetString("Recht_Name_534_Retouren", resourceCulture);
            }
        }
        
        public static string Recht_Name_535_Lager {
            get {
                return ResourceManager.GetString("Recht_Name_535_Lager", resourceCulture);
            }
        }
        
        public static string Recht_Name_536_Lieferant {
            get {
                return ResourceManager.GetString("Recht_Name_536_Lieferant", resourceCulture);
            }
        }
        
        public static string Recht_Name_537_Substatistiken {
            get {
                return ResourceManager.GetString("Recht_Name_537_Substatistiken", resourceCulture);
            }
        }
        
        public static string Recht_Name_538_Artikelstatistik {
            get {
                return ResourceManager.GetString("Recht_Name_538_Artikelstatistik", resourceCulture);
            }
        }
        
        public static string Recht_Name_539_Lieferantenstatistik {
            get {
                return ResourceManager.GetString("Recht_Name_539_Lieferantenstatistik", resourceCulture);
            }
        }
        
        public static string Recht_Name_54_Sammelkommissionierung {
            get {
                return ResourceManager.GetString("Recht_Name_54_Sammelkommissionierung", resourceCulture);
            }
        }
        
        public static string Recht_Name_540_Kundenstatistik {
            get {
                return ResourceManager.GetString("Recht_Name_540_Kundenstatistik", resourceCulture);
            }
        }
        
        public static string Recht_Name_541_Importfilteranlegenbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_541_Importfilteranlegenbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_542_Logbucheinsehen {
            get {
                return ResourceManager.GetString("Recht_Name_542_Logbucheinsehen", resourceCulture);
            }
        }
        
        public static string Recht_Name_543_ManuelleWorkflows {
            get {
                return ResourceManager.GetString("Recht_Name_543_ManuelleWorkflows", resourceCulture);
            }
        }
        
        public static string Recht_Name_544_ManuelleWorkflows {
            get {
                return ResourceManager.GetString("Recht_Name_544_ManuelleWorkflows", resourceCulture);
            }
        }
        
        public static string Recht_Name_545_ManuelleWorkflows {
            get {
                return ResourceManager.GetString("Recht_Name_545_ManuelleWorkflows", resourceCulture);
            }
        }
        
        public static string Recht_Name_546_Kunde {
            get {
                return ResourceManager.GetString("Recht_Name_546_Kunde", resourceCulture);
            }
        }
        
        public static string Recht_Name_547_Kundeanlegen {
            get {
                return ResourceManager.GetString("Recht_Name_547_Kundeanlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_548_Kundebearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_548_Kundebearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_549_Kundeloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_549_Kundeloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_55_Fehlbestandausbuchen {
            get {
                return ResourceManager.GetString("Recht_Name_55_Fehlbestandausbuchen", resourceCulture);
            }
        }
        
        public static string Recht_Name_550_FremdeNotizenloeschenbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_550_FremdeNotizenloeschenbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_551_Auftragteilliefern {
            get {
                return ResourceManager.GetString("Recht_Name_551_Auftragteilliefern", resourceCulture);
            }
        }
        
        public static string Recht_Name_552_Auftragteilliefern {
            get {
                return ResourceManager.GetString("Recht_Name_552_Auftragteilliefern", resourceCulture);
            }
        }
        
        public static string Recht_Name_553_Auftragteilliefern {
            get {
                return ResourceManager.GetString("Recht_Name_553_Auftragteilliefern", resourceCulture);
            }
        }
        
        public static string Recht_Name_554_Auftragteilliefern {
            get {
                return ResourceManager.GetString("Recht_Name_554_Auftragteilliefern", resourceCulture);
            }
        }
        
        public static string Recht_Name_555_Nachdruck {
            get {
                return ResourceManager.GetString("Recht_Name_555_Nachdruck", resourceCulture);
            }
        }
        
        public static string Recht_Name_556_Nachdruck {
            get {
                return ResourceManager.GetString("Recht_Name_556_Nachdruck", resourceCulture);
            }
        }
        
        public static string Recht_Name_557_Nachdruck {
            get {
                return ResourceManager.GetString("Recht_Name_557_Nachdruck", resourceCulture);
            }
        }
        
        public static string Recht_Name_558_Nachdruck {
            get {
                return ResourceManager.GetString("Recht_Name_558_Nachdruck", resourceCulture);
            }
        }
        
        public static string Recht_Name_559_Nachdruck {
            get {
                return ResourceManager.GetString("Recht_Name_559_Nachdruck", resourceCulture);
            }
        }
        
        public static string Recht_Name_56_Mengenichtreservieren {
            get {
                return ResourceManager.GetString("Recht_Name_56_Mengenichtreservieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_560_Pakethinzufuegen {
            get {
                return ResourceManager.GetString("Recht_Name_560_Pakethinzufuegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_561_Auftragueberspringen {
            get {
                return ResourceManager.GetString("Recht_Name_561_Auftragueberspringen", resourceCulture);
            }
        }
        
        public static string Recht_Name_562_Plusbuchung {
            get {
                return ResourceManager.GetString("Recht_Name_562_Plusbuchung", resourceCulture);
            }
        }
        
        public static string Recht_Name_563_Minusbuchung {
            get {
                return ResourceManager.GetString("Recht_Name_563_Minusbuchung", resourceCulture);
            }
        }
        
        public static string Recht_Name_564_FreierWareneingang {
            get {
                return ResourceManager.GetString("Recht_Name_564_FreierWareneingang", resourceCulture);
            }
        }
        
        public static string Recht_Name_565_ListenmitdynamischenSQLserweitern {
            get {
                return ResourceManager.GetString("Recht_Name_565_ListenmitdynamischenSQLserweitern", resourceCulture);
            }
        }
        
        public static string Recht_Name_566_Picklisteanlegen {
            get {
                return ResourceManager.GetString("Recht_Name_566_Picklisteanlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_567_Picklisteanlegen {
            get {
                return ResourceManager.GetString("Recht_Name_567_Picklisteanlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_568_LagerplatzselektiondurchTouch {
            get {
                return ResourceManager.GetString("Recht_Name_568_LagerplatzselektiondurchTouch", resourceCulture);
            }
        }
        
        public static string Recht_Name_569_CYLATROWawiUpdatedurchfuehren {
            get {
                return ResourceManager.GetString("Recht_Name_569_CYLATROWawiUpdatedurchfuehren", resourceCulture);
            }
        }
        
        public static string Recht_Name_57_RollendeKommissionierung {
            get {
                return ResourceManager.GetString("Recht_Name_57_RollendeKommissionierung", resourceCulture);
            }
        }
        
        public static string Recht_Name_570_Servicedesk {
            get {
                return ResourceManager.GetString("Recht_Name_570_Servicedesk", resourceCulture);
            }
        }
        
        public static string Recht_Name_571_Abonnementsduplizieren {
            get {
                return ResourceManager.GetString("Recht_Name_571_Abonnementsduplizieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_572_Abonnementsloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_572_Abonnementsloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_573_AufEinkaufslistesetzen {
            get {
                return ResourceManager.GetString("Recht_Name_573_AufEinkaufslistesetzen", resourceCulture);
            }
        }
        
        public static string Recht_Name_574_Abonnements {
            get {
                return ResourceManager.GetString("Recht_Name_574_Abonnements", resourceCulture);
            }
        }
        
        public static string Recht_Name_575_Auftraegeoeffnen {
            get {
                return ResourceManager.GetString("Recht_Name_575_Auftraegeoeffnen", resourceCulture);
            }
        }
        
        public static string Recht_Name_576_Angeboteoeffnen {
            get {
                return ResourceManager.GetString("Recht_Name_576_Angeboteoeffnen", resourceCulture);
            }
        }
        
        public static string Recht_Name_577_Abonnementsoeffnen {
            get {
                return ResourceManager.GetString("Recht_Name_577_Abonnementsoeffnen", resourceCulture);
            }
        }
        
        public static string Recht_Name_578_ExterneAuftraegebearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_578_ExterneAuftraegebearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_579_ExterneAbonnementsbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_579_ExterneAbonnementsbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_58_Fehlbestandausbuchen {
            get {
                return ResourceManager.GetString("Recht_Name_58_Fehlbestandausbuchen", resourceCulture);
            }
        }
        
        public static string Recht_Name_580_Verkaufspreisebearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_580_Verkaufspreisebearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_59_Mengenichtreservieren {
            get {
                return ResourceManager.GetString("Recht_Name_59_Mengenichtreservieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_595_Inventuranlegen {
            get {
                return ResourceManager.GetString("Recht_Name_595_Inventuranlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_596_Inventurbuchen {
            get {
                return ResourceManager.GetString("Recht_Name_596_Inventurbuchen", resourceCulture);
            }
        }
        
        public static string Recht_Name_597_Packtisch {
            get {
                return ResourceManager.GetString("Recht_Name_597_Packtisch", resourceCulture);
            }
        }
        
        public static string Recht_Name_598_MobileAppverwenden {
            get {
                return ResourceManager.GetString("Recht_Name_598_MobileAppverwenden", resourceCulture);
            }
        }
        
        public static string Recht_Name_599_InfoDialog {
            get {
                return ResourceManager.GetString("Recht_Name_599_InfoDialog", resourceCulture);
            }
        }
        
        public static string Recht_Name_6_Picklisteanlegen {
            get {
                return ResourceManager.GetString("Recht_Name_6_Picklisteanlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_60_Wareneingang {
            get {
                return ResourceManager.GetString("Recht_Name_60_Wareneingang", resourceCulture);
            }
        }
        
        public static string Recht_Name_600_Minusbuchung {
            get {
                return ResourceManager.GetString("Recht_Name_600_Minusbuchung", resourceCulture);
            }
        }
        
        public static string Recht_Name_601_Plusbuchung {
            get {
                return ResourceManager.GetString("Recht_Name_601_Plusbuchung", resourceCulture);
            }
        }
        
        public static string Recht_Name_602_Inventur {
            get {
                return ResourceManager.GetString("Recht_Name_602_Inventur", resourceCulture);
            }
        }
        
        public static string Recht_Name_603_Inventuranlegen {
            get {
                return ResourceManager.GetString("Recht_Name_603_Inventuranlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_604_Inventurbuchen {
            get {
                return ResourceManager.GetString("Recht_Name_604_Inventurbuchen", resourceCulture);
            }
        }
        
        public static string Recht_Name_605_Einlagerung {
            get {
                return ResourceManager.GetString("Recht_Name_605_Einlagerung", resourceCulture);
            }
        }
        
        public static string Recht_Name_606_Wareneingang {
            get {
                return ResourceManager.GetString("Recht_Name_606_Wareneingang", resourceCulture);
            }
        }
        
        public static string Recht_Name_607_FreierWareneingang {
            get {
                return ResourceManager.GetString("Recht_Name_607_FreierWareneingang", resourceCulture);
            }
        }
        
        public static string Recht_Name_608_Sammelkommissionierung {
            get {
                return ResourceManager.GetString("Recht_Name_608_Sammelkommissionierung", resourceCulture);
            }
        }
        
        public static string Recht_Name_609_Fehlbestandausbuchen {
            get {
                return ResourceManager.GetString("Recht_Name_609_Fehlbestandausbuchen", resourceCulture);
            }
        }
        
        public static string Recht_Name_61_Warenausgang {
            get {
                return ResourceManager.GetString("Recht_Name_61_Warenausgang", resourceCulture);
            }
        }
        
        public static string Recht_Name_611_Picklisteanlegen {
            get {
                return ResourceManager.GetString("Recht_Name_611_Picklisteanlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_612_Boxenfuellen {
            get {
                return ResourceManager.GetString("Recht_Name_612_Boxenfuellen", resourceCulture);
            }
        }
        
        public static string Recht_Name_613_SammelUmlagerung {
            get {
                return ResourceManager.GetString("Recht_Name_613_SammelUmlagerung", resourceCulture);
            }
        }
        
        public static string Recht_Name_614_DirekteUmlagerunginanderesLager {
            get {
                return ResourceManager.GetString("Recht_Name_614_DirekteUmlagerunginanderesLager", resourceCulture);
            }
        }
        
        public static string Recht_Name_615_UmlagerunginanderesLagerueberStreckenlager {
            get {
                return ResourceManager.GetString("Recht_Name_615_UmlagerunginanderesLagerueberStreckenlager", resourceCulture);
            }
        }
        
        public static string Recht_Name_616_Artikelzustand {
            get {
                return ResourceManager.GetString("Recht_Name_616_Artikelzustand", resourceCulture);
            }
        }
        
        public static string Recht_Name_617_ManuelleWorkflows {
            get {
                return ResourceManager.GetString("Recht_Name_617_ManuelleWorkflows", resourceCulture);
            }
        }
        
        public static string Recht_Name_618_ZugriffsrechtefuerLabelverwalten {
            get {
                return ResourceManager.GetString("Recht_Name_618_ZugriffsrechtefuerLabelverwalten", resourceCulture);
            }
        }
        
        public static string Recht_Name_619_Retouren {
            get {
                return ResourceManager.GetString("Recht_Name_619_Retouren", resourceCulture);
            }
        }
        
        public static string Recht_Name_62_Intern {
            get {
                return ResourceManager.GetString("Recht_Name_62_Intern", resourceCulture);
            }
        }
        
        public static string Recht_Name_620_Korrekturbetragbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_620_Korrekturbetragbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_621_Statussetzen {
            get {
                return ResourceManager.GetString("Recht_Name_621_Statussetzen", resourceCulture);
            }
        }
        
        public static string Recht_Name_622_Retoureloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_622_Retoureloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_623_KommentarExtern {
            get {
                return ResourceManager.GetString("Recht_Name_623_KommentarExtern", resourceCulture);
            }
        }
        
        public static string Recht_Name_624_Inventur {
            get {
                return ResourceManager.GetString("Recht_Name_624_Inventur", resourceCulture);
            }
        }
        
        public static string Recht_Name_625_Produktion {
            get {
                return ResourceManager.GetString("Recht_Name_625_Produktion", resourceCulture);
            }
        }
        
        public static string Recht_Name_626_ArtikelMigrieren {
            get {
                return ResourceManager.GetString("Recht_Name_626_ArtikelMigrieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_627_ArtikelDetails {
            get {
                return ResourceManager.GetString("Recht_Name_627_ArtikelDetails", resourceCulture);
            }
        }
        
        public static string Recht_Name_628_Labelverwalten {
            get {
                return ResourceManager.GetString("Recht_Name_628_Labelverwalten", resourceCulture);
            }
        }
        
        public static string Recht_Name_629_TeilmengenVerwaltung {
            get {
                return ResourceManager.GetString("Recht_Name_629_TeilmengenVerwaltung", resourceCulture);
            }
        }
        
        public static string Recht_Name_63_Einstellungen {
            get {
                return ResourceManager.GetString("Recht_Name_63_Einstellungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_630_Beschaffung {
            get {
                return ResourceManager.GetString("Recht_Name_630_Beschaffung", resourceCulture);
            }
        }
        
        public static string Recht_Name_631_Startbereiche {
            get {
                return ResourceManager.GetString("Recht_Name_631_Startbereiche", resourceCulture);
            }
        }
        
        public static string Recht_Name_632_Anlegen {
            get {
                return ResourceManager.GetString("Recht_Name_632_Anlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_633_Bearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_633_Bearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_634_Loeschen {
            get {
                return ResourceManager.GetString("Recht_Name_634_Loeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_635_Zielbereiche {
            get {
                return ResourceManager.GetString("Recht_Name_635_Zielbereiche", resourceCulture);
            }
        }
        
        public static string Recht_Name_636_Anlegen {
            get {
                return ResourceManager.GetString("Recht_Name_636_Anlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_637_Bearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_637_Bearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_638_Loeschen {
            get {
                return ResourceManager.GetString("Recht_Name_638_Loeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_639_Mengeneingabeerlauben {
            get {
                return ResourceManager.GetString("Recht_Name_639_Mengeneingabeerlauben", resourceCulture);
            }
        }
        
        public static string Recht_Name_64_JTLWMS {
            get {
                return ResourceManager.GetString("Recht_Name_64_JTLWMS", resourceCulture);
            }
        }
        
        public static string Recht_Name_640_WAWIAPI {
            get {
                return ResourceManager.GetString("Recht_Name_640_WAWIAPI", resourceCulture);
            }
        }
        
        public static string Recht_Name_641_Ausgabe {
            get {
                return ResourceManager.GetString("Recht_Name_641_Ausgabe", resourceCulture);
            }
        }
        
        public static string Recht_Name_642_DruckeAngebot {
            get {
                return ResourceManager.GetString("Recht_Name_642_DruckeAngebot", resourceCulture);
            }
        }
        
        public static string Recht_Name_643_DruckeAuftrag {
            get {
                return ResourceManager.GetString("Recht_Name_643_DruckeAuftrag", resourceCulture);
            }
        }
        
        public static string Recht_Name_644_Korrekturbuchung {
            get {
                return ResourceManager.GetString("Recht_Name_644_Korrekturbuchung", resourceCulture);
            }
        }
        
        public static string Recht_Name_645_Version {
            get {
                return ResourceManager.GetString("Recht_Name_645_Version", resourceCulture);
            }
        }
        
        public static string Recht_Name_646_RechnungSpeichern {
            get {
                return ResourceManager.GetString("Recht_Name_646_RechnungSpeichern", resourceCulture);
            }
        }
        
        public static string Recht_Name_647_Artikel {
            get {
                return ResourceManager.GetString("Recht_Name_647_Artikel", resourceCulture);
            }
        }
        
        public static string Recht_Name_648_Anzeigen {
            get {
                return ResourceManager.GetString("Recht_Name_648_Anzeigen", resourceCulture);
            }
        }
        
        public static string Recht_Name_649_Anlegen {
            get {
                return ResourceManager.GetString("Recht_Name_649_Anlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_65_Boxenleeren {
            get {
                return ResourceManager.GetString("Recht_Name_65_Boxenleeren", resourceCulture);
            }
        }
        
        public static string Recht_Name_650_Bearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_650_Bearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_651_Loeschen {
            get {
                return ResourceManager.GetString("Recht_Name_651_Loeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_652_Kunden {
            get {
                return ResourceManager.GetString("Recht_Name_652_Kunden", resourceCulture);
            }
        }
        
        public static string Recht_Name_653_Anzeigen {
            get {
                return ResourceManager.GetString("Recht_Name_653_Anzeigen", resourceCulture);
            }
        }
        
        public static string Recht_Name_654_Anlegen {
            get {
                return ResourceManager.GetString("Recht_Name_654_Anlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_655_Bearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_655_Bearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_656_Loeschen {
            get {
                return ResourceManager.GetString("Recht_Name_656_Loeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_657_Boxenjederzeittauschen {
            get {
                return ResourceManager.GetString("Recht_Name_657_Boxenjederzeittauschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_658_Auftraege {
            get {
                return ResourceManager.GetString("Recht_Name_658_Auftraege", resourceCulture);
            }
        }
        
        public static string Recht_Name_659_Anzeigen {
            get {
                return ResourceManager.GetString("Recht_Name_659_Anzeigen", resourceCulture);
            }
        }
        
        public static string Recht_Name_66_Boxenleeren {
            get {
                return ResourceManager.GetString("Recht_Name_66_Boxenleeren", resourceCulture);
            }
        }
        
        public static string Recht_Name_660_Anlegen {
            get {
                return ResourceManager.GetString("Recht_Name_660_Anlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_661_Bearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_661_Bearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_662_Loeschen {
            get {
                return ResourceManager.GetString("Recht_Name_662_Loeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_663_Angebote {
            get {
                return ResourceManager.GetString("Recht_Name_663_Angebote", resourceCulture);
            }
        }
        
        public static string Recht_Name_664_Anzeigen {
            get {
                return ResourceManager.GetString("Recht_Name_664_Anzeigen", resourceCulture);
            }
        }
        
        public static string Recht_Name_665_Anlegen {
            get {
                return ResourceManager.GetString("Recht_Name_665_Anlegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_666_Bearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_666_Bearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_667_Loeschen {
            get {
                return ResourceManager.GetString("Recht_Name_667_Loeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_668_CYLATRORepricerEinstellungen {
            get {
                return ResourceManager.GetString("Recht_Name_668_CYLATRORepricerEinstellungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_669_SCX {
            get {
                return ResourceManager.GetString("Recht_Name_669_SCX", resourceCulture);
            }
        }
        
        public static string Recht_Name_67_Auftragteilliefern {
            get {
                return ResourceManager.GetString("Recht_Name_67_Auftragteilliefern", resourceCulture);
            }
        }
        
        public static string Recht_Name_670_SCXAbgleich {
            get {
                return ResourceManager.GetString("Recht_Name_670_SCXAbgleich", resourceCulture);
            }
        }
    }
}
