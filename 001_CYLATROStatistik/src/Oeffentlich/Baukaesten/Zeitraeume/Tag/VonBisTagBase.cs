/*
 * Describes one day a fixed number of days before now, recomputed from the clock on every read;
 * only the template type decides equality.
 */
using System;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Tag
{
    public class VonBisTagBase : IRelativerZeitraum
    {
        private readonly int _abzug;

        public VonBisTagBase(ZeitraumTemplateTyp zeitraumTemplateTyp, int abzug, string name)
        {
            ZeitraumTemplateTyp = zeitraumTemplateTyp;
            _abzug = abzug;
            Name = name;
        }

        /// <summary>
        /// Subtracts the count, so 1 gives the same time of day one day back, not midnight.
        /// </summary>
        public DateTime Von => DateTime.Now.AddDays(0 - _abzug);

        /// <summary>
        /// Reading Von again calls DateTime.Now a second time, so Bis can be a moment after Von.
        /// </summary>
        public DateTime Bis => Von.AddDays(0);

        public string Name { get; }

        public ZeitraumTemplateTyp ZeitraumTemplateTyp { get; }

        public bool Equals(IZeitraumTemplate other)
        {
            return ZeitraumTemplateTyp == other?.ZeitraumTemplateTyp;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
