/*
 * Holds the time range a statistics block is limited to: a template type, a name and a Von/Bis
 * pair, plus the unit and count for dynamic ranges. Instances come from the DieserMonat preset,
 * from ErzeugeAbsolut for user-chosen dates, from ErzeugeDynamisch, which copies every value from
 * a VonBisDynamisch, or from an IZeitraumTemplate. ErzeugeAusgabe and ToString turn the stored
 * values into display text.
 */
using System;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Dynamisch;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Vordefiniert;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich.Models
{
    public class BausteinZeitlicheEinschraenkung 
    {
        /// <summary>
        /// Gesamt is the default and makes ErzeugeAusgabe print the no-limit text instead of the
        /// stored dates.
        /// </summary>
        public ZeitraumTemplateTyp ZeitraumTemplateTyp { get; set; } = ZeitraumTemplateTyp.Gesamt;

        public DynamischeTypen DynamischerTyp { get; set; } = DynamischeTypen.Monat;

        public int DynamischeAnzahl { get; set; } = 1;

        public DateTime Von { get; set; }
        public DateTime Bis { get; set; }
        
        public string Name { get; set; }

        /// <summary>
        /// Each access builds a new instance whose name and dates are read from the shared relative
        /// template collection at that moment.
        /// </summary>
        public static BausteinZeitlicheEinschraenkung DieserMonat => new BausteinZeitlicheEinschraenkung
        {
            ZeitraumTemplateTyp = ZeitraumTemplateTyp.DieserMonat,
            Name = RelativZeitraumTemplateCollection.Instance.DieserMonat.Name,
            Von = RelativZeitraumTemplateCollection.Instance.DieserMonat.Von,
            Bis = RelativZeitraumTemplateCollection.Instance.DieserMonat.Bis,
        };

        /// <summary>
        /// The dates are stored as passed; unlike the IZeitraumTemplate constructor, no swap puts
        /// the earlier one into Von.
        /// </summary>
        public static BausteinZeitlicheEinschraenkung ErzeugeAbsolut(DateTime von, DateTime bis)
        {
            return new BausteinZeitlicheEinschraenkung()
            {
                Von = von,
                Bis = bis,
                ZeitraumTemplateTyp = ZeitraumTemplateTyp.Benutzerdefiniert,
                Name = AuswertungsEinstellungenResources.Zeitraum_Benutzerdefiniert
            };
        }

        public static BausteinZeitlicheEinschraenkung ErzeugeDynamisch(DynamischeTypen typ, int anzahl)
        {
            VonBisDynamisch vonBisDynamisch = new VonBisDynamisch(anzahl, typ); 
                
            return new BausteinZeitlicheEinschraenkung
            {
                Von = vonBisDynamisch.Von,
                Bis= vonBisDynamisch.Bis,
                DynamischerTyp = vonBisDynamisch.DynamischerTyp,
                DynamischeAnzahl = vonBisDynamisch.DynamischeAnzahl,
                ZeitraumTemplateTyp = vonBisDynamisch.ZeitraumTemplateTyp,
                Name = vonBisDynamisch.Name
            };
        }


        public BausteinZeitlicheEinschraenkung()
        {
        }

        /// <summary>
        /// DynamischerTyp and DynamischeAnzahl are not taken from the template and keep their
        /// defaults Monat and 1.
        /// </summary>
        public BausteinZeitlicheEinschraenkung(IZeitraumTemplate zeitraum)
        {
            Name = zeitraum.Name;
            // Orders the pair so Von is the earlier value: a template with Von on day 31 and Bis
            // on day 1 of a month yields Von on day 1 and Bis on day 31, and equal values stay
            // equal.
            Von = zeitraum.Von < zeitraum.Bis ? zeitraum.Von : zeitraum.Bis;
            Bis = zeitraum.Von > zeitraum.Bis ? zeitraum.Von : zeitraum.Bis;
            ZeitraumTemplateTyp = zeitraum.ZeitraumTemplateTyp;
        }

        public string ErzeugeAusgabe()
        {
            string zeitraumAusgabe = ZeitraumTemplateTyp == ZeitraumTemplateTyp.Gesamt
                ? AuswertungsEinstellungenResources.Ausgabe_Zeitraum_Keine_Einschraenkung
                : $"[{Von.ToShortDateString()}] - [{Bis.ToShortDateString()}]";

            return $"{Name} {zeitraumAusgabe}";
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
