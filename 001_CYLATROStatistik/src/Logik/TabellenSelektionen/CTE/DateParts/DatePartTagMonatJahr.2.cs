/*
 * Supplies a day, month and year grouping choice to the DatePartAuswahl base.
 */
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts
{
    public class DatePartTagMonatJahr : DatePartAuswahl
    {
        public override string DatePart
        {
            get
            {
                // DAY is the date part this grouping exposes through DatePart.
                return "DAY";
            }
        }

        public override string Name
        {
            get
            {
                return AuswertungsEinstellungenResources.Gruppierung_Tag_Monat_Jahr;
            }
        }

        public override int Mindestlaenge
        {
            get
            {
                // Returns the same minimum length of 2 that DatePartTag uses.
                return 2;
            }
        }
    }
}
