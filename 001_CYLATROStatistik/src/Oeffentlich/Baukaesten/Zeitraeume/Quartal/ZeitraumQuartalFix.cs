/*
 * Fixed quarter (1 to 4) taken from the current date via DateTimeFunktionen and shifted by a whole
 * number of years. The bounds are computed on each read, and equality compares only the template
 * type.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;
using System;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Quartal
{
    public class ZeitraumQuartalFix : IRelativerZeitraum
    {
        private readonly int _offset;
        private readonly int _quartal;

        public ZeitraumQuartalFix(ZeitraumTemplateTyp zeitraumTyp, int quartal, int offset, string name)
        {
            // Validation runs before any field is set, so an invalid quarter leaves no object.
            if (quartal < 1 || quartal > 4)
            {
                throw new ArgumentOutOfRangeException("Das Quartal muss zwischen 1 und 4 liegen.");
            }

            Name = name;
            _quartal = quartal;
            _offset = offset;
            ZeitraumTemplateTyp = zeitraumTyp;
        }

        public ZeitraumTemplateTyp ZeitraumTemplateTyp { get; }
        public string Name {get;}
        /// <summary>
        /// The quarter's bounds for the current date are moved by _offset years. A negative offset
        /// points to earlier years, and AddYears clamps 29 February.
        /// </summary>
        public DateTime Von { get => DateTimeFunktionen.FirstDateOfQuarter(DateTime.Now, _quartal).AddYears(_offset); }
        public DateTime Bis { get => DateTimeFunktionen.LastDateOfQuarter(DateTime.Now, _quartal).AddYears(_offset); }

        public bool Equals(IZeitraumTemplate other)
            => other != null && ZeitraumTemplateTyp == other.ZeitraumTemplateTyp;

        public override string ToString()
           => Name;
    }
}
