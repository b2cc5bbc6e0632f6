/*
 * Describes a quarter relative to today: its start and end are recomputed from the current time
 * and the stored offset on every read, and only the template type decides equality.
 */
using System;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Quartal
{
    public class QuartalZeitraumBase : IRelativerZeitraum
    {
        /// <summary>
        /// The collection passes 0, -1, -2 and -3 here.
        /// </summary>
        private readonly int _offset;

        public QuartalZeitraumBase(ZeitraumTemplateTyp zeitraumTemplateTyp, int offset, string name)
        {
            ZeitraumTemplateTyp = zeitraumTemplateTyp;
            _offset = offset;
            Name = name;
        }

        public DateTime Von => DateTimeFunktionen.FirstDateOfQuarter(DateTime.Now, 0, _offset);

        public DateTime Bis => DateTimeFunktionen.LastDateOfQuarter(DateTime.Now, 0, _offset);

        public ZeitraumTemplateTyp ZeitraumTemplateTyp { get; }

        public string Name { get; }

        public bool Equals(IZeitraumTemplate other)
        {
            // A null argument gives false, because the lifted comparison against null never
            // matches an enum value.
            return ZeitraumTemplateTyp == other?.ZeitraumTemplateTyp;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
