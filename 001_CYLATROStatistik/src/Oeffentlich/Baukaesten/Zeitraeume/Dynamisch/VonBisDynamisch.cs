/*
 * Rolling window that ends at the current moment and reaches back a configurable number of days,
 * months or years. Both bounds are computed anew on every read, and Von reads Bis, so each access
 * calls DateTime.Now again and two reads can differ slightly.
 */
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;
using CYLATRO.Statistik.Resources;
using System;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Dynamisch
{
    public class VonBisDynamisch : IZeitraumTemplate
    {
        public ZeitraumTemplateTyp ZeitraumTemplateTyp { get; } = ZeitraumTemplateTyp.Dynamisch;

        public string Name { get; } = AuswertungsEinstellungenResources.Zeitraum_Dynamisch;

        /// <summary>
        /// With the defaults the window covers one month back from now.
        /// </summary>
        public VonBisDynamisch(int dynamischeAnzahl = 1, DynamischeTypen dynamischerTyp = DynamischeTypen.Monat)
        {
            DynamischeAnzahl = dynamischeAnzahl;
            DynamischerTyp = dynamischerTyp;
        }

        public VonBisDynamisch(ZeitraumTemplateTyp zeitraumTemplateTyp, string name, int dynamischeAnzahl, DynamischeTypen dynamischerTyp) : this(dynamischeAnzahl, dynamischerTyp)
        {
            // These assignments replace the values set by the property initializers, so this
            // constructor can give a different type and name.
            ZeitraumTemplateTyp = zeitraumTemplateTyp;
            Name = name;
        }

        public DateTime Von
        {
            get
            {
                if (DynamischerTyp == DynamischeTypen.Tag)
                {
                    // Any type other than Tag or Monat falls through to years. Month shifts clamp
                    // the day, e.g. 31 May minus three months gives the last day of February.
                    return Bis.AddDays(0 - DynamischeAnzahl);
                }
                else if (DynamischerTyp == DynamischeTypen.Monat)
                {
                    return Bis.AddMonths(0 - DynamischeAnzahl);
                }
                else
                {
                    return Bis.AddYears(0 - DynamischeAnzahl);
                }
            }
        }

        public DateTime Bis { get => DateTime.Now; }

        public int DynamischeAnzahl { get; set; }
        public DynamischeTypen DynamischerTyp { get; set; }

        /// <summary>
        /// Only the template type is compared, not the count or unit. A null other gives false
        /// because the lifted comparison with null is false.
        /// </summary>
        public bool Equals(IZeitraumTemplate other) => ZeitraumTemplateTyp == other?.ZeitraumTemplateTyp;
    }
}
