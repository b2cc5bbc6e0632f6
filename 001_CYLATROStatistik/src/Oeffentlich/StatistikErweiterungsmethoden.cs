/*
 * Extension methods link statistics blocks and filters to the permission checker singleton,
 * convert chart templates to and from JSON, and bound how many units a dynamic time range may
 * span. The permission helpers pass BenoetigteRechte as a list to Rechtepruefer.Instance and
 * return its answer. The chart helpers use Json.NET and fall back to a default
 * StatistikChartVorlage instead of returning null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using cylatroDatabase.classes.cylatroDBClasses;

namespace CYLATRO.Statistik.Oeffentlich
{
    public static class StatistikErweiterungsmethoden
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(StatistikErweiterungsmethoden));

        public static bool KannAusgefuehrtWerden(this Bausteine.IStatistikBaustein item)
        {
            // A block without rights needs no check and may always run; GetFehlendeRechte mirrors
            // this with an empty list.
            if (item.BenoetigteRechte == null)
            {
                return true;
            }

            return Logik.Rechtepruefung.Rechtepruefer.Instance.HatRecht(item.BenoetigteRechte.ToList());
        }

        public static List<Data.Contracts.TransferObjects.Authorization.BenutzerRecht> GetFehlendeRechte(this Bausteine.IStatistikBaustein item)
        {
            if (item.BenoetigteRechte == null)
            {
                return new List<Data.Contracts.TransferObjects.Authorization.BenutzerRecht>();
            }

            return Logik.Rechtepruefung.Rechtepruefer.Instance.GetFehlenderechte(item.BenoetigteRechte.ToList());
        }

        /// <summary>
        /// Gibt zurück, ob die benötigten Rechte des <see cref="Logik.Filter.IStatistikfilter"/> zum ausführen vorhanden sind.
        /// </summary>
        public static bool KannAuswerten(this Logik.Filter.IStatistikfilter item)
        {
            // Unlike the block overloads, a null BenoetigteRechte is not treated as no
            // requirement, so filters must supply a collection.
            return Logik.Rechtepruefung.Rechtepruefer.Instance.HatRecht(item.BenoetigteRechte.ToList());
        }

        /// <summary>
        /// Gibt alle zum ausführen erforderlichen, aber fehlenden Rechte zurück.
        /// </summary>
        public static IReadOnlyList<Data.Contracts.TransferObjects.Authorization.BenutzerRecht> FehlendeRechte(this Logik.Filter.IStatistikfilter item)
        {
            return Logik.Rechtepruefung.Rechtepruefer.Instance.GetFehlenderechte(item.BenoetigteRechte.ToList());
        }

        public static string GetAnzeigenameRecht(this Logik.Filter.IStatistikfilter item,
            Data.Contracts.TransferObjects.Authorization.BenutzerRecht recht)
        {
            return
                Logik.Rechtepruefung.Rechtepruefer.Instance.GetAnzeigename(recht);
        }

        public static Baukaesten.ChartEinstellungen.StatistikChartVorlage ErzeugeDiagrammAnsicht(
            this cylatroStatistikvorlagenserialisierung vorlage)
        {
            Baukaesten.ChartEinstellungen.StatistikChartVorlage vorlagenDarstellung = null;
            try
            {
                // Any failure, including a null or malformed cDarstellungsvorlage, is logged as a
                // warning rather than thrown. A null result, e.g. from the JSON text null, is
                // replaced by a default template, so callers never receive null.
                vorlagenDarstellung =
                    Newtonsoft.Json.JsonConvert.DeserializeObject<Baukaesten.ChartEinstellungen.StatistikChartVorlage>(
                        vorlage.cDarstellungsvorlage);
            }
            catch(Exception ex)
            {
                Logger.Warn("Fehler beim Laden der Darstellungsvorlage",ex);
            }

            return vorlagenDarstellung ?? new Baukaesten.ChartEinstellungen.StatistikChartVorlage();
        }

        public static string SerialisiereDiagrammAnsicht(this Baukaesten.ChartEinstellungen.StatistikChartVorlage vorlage)
        {
            // A null template is serialized as a default one, so a later ErzeugeDiagrammAnsicht
            // reads back a default template.
            return Newtonsoft.Json.JsonConvert.SerializeObject(vorlage ?? new Baukaesten.ChartEinstellungen.StatistikChartVorlage());
        }

        public static int GetMaxValue(this Baukaesten.Zeitraeume.Dynamisch.DynamischeTypen value)
        {
            // Counts whole years from SqlDateTime.MinValue, year 1753, to now. Monat and Tag add
            // the months or days elapsed in the current year beyond its start, e.g. 271 years in
            // March gives Monat 271*12+2 = 3254. Tag counts 365 days per year.
            int jahr = DateTime.Now.Year - SqlDateTime.MinValue.Value.Year;
            switch (value)
            {
                case Baukaesten.Zeitraeume.Dynamisch.DynamischeTypen.Jahr:
                    return jahr;
                case Baukaesten.Zeitraeume.Dynamisch.DynamischeTypen.Monat:
                    return jahr * 12 + (DateTime.Now.Month - SqlDateTime.MinValue.Value.Month);
                case Baukaesten.Zeitraeume.Dynamisch.DynamischeTypen.Tag:
                    return jahr * 365 + (DateTime.Now.DayOfYear - SqlDateTime.MinValue.Value.DayOfYear);
                default:
                    // Any other unit gets no bound from this method and yields 0.
                    return 0;
            }
        }
    }
}
