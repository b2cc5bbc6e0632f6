/*
 * Calendar-month period counted back from the current month. Bis is derived from Von, and both
 * follow the clock on every read.
 */
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;
using System;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Monate
{
    public class VonBisMonatBase : IRelativerZeitraum
    {
        private readonly int _monateZurueck;

        public VonBisMonatBase(ZeitraumTemplateTyp zeitraumTemplateTyp, int monateZurueck, string name)
        {
            ZeitraumTemplateTyp = zeitraumTemplateTyp;
            _monateZurueck = monateZurueck;
            Name = name;
        }

        public DateTime Von
        {
            get {
                DateTime v = DateTime.Now;

                // Snaps to the first day of the current month at midnight.
                v = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

                // A positive value goes back that many months, zero keeps the current month, and a
                // negative value goes forward.
                v = v.AddMonths(-_monateZurueck);

                return v;
            }
        }

        /// <summary>
        /// Bis is the last day of the month at midnight, not its last second. E.g. Von 1 Feb 2024
        /// gives 1 Mar minus one day, which is 29 Feb 2024 00:00.
        /// </summary>
        public DateTime Bis { get => Von.AddMonths(1).AddDays(-1); }

        public string Name { get; }

        public ZeitraumTemplateTyp ZeitraumTemplateTyp { get; }

        public bool Equals(IZeitraumTemplate other) => ZeitraumTemplateTyp == other?.ZeitraumTemplateTyp;
        public override string ToString()
              => Name;
    }
}
