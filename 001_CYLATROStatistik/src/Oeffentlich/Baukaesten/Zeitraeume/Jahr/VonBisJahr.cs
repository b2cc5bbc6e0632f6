/*
 * Year period derived from the current date. The stored offset is passed unchanged to the
 * DateTimeFunktionen helpers for the first and last date. The bounds are recomputed on each read.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Quartal;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;
using System;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Jahr
{
    public class VonBisJahr : IRelativerZeitraum
    {
        private readonly int _offset;

        public VonBisJahr(ZeitraumTemplateTyp zeitraumTemplateTyp, int offset, string name)
        {
            ZeitraumTemplateTyp = zeitraumTemplateTyp;
            _offset = offset;
            Name = name;
        }

        public DateTime Von { get => DateTimeFunktionen.FirstDateOfYear(DateTime.Now, _offset); }

        public DateTime Bis { get => DateTimeFunktionen.LastDateOfYear(DateTime.Now, _offset); }

        public string Name { get; }

        public ZeitraumTemplateTyp ZeitraumTemplateTyp { get; }

        /// <summary>
        /// Equality ignores the offset and name and compares only the template type; a null other
        /// gives false.
        /// </summary>
        public bool Equals(IZeitraumTemplate other) => ZeitraumTemplateTyp == other?.ZeitraumTemplateTyp;
        public override string ToString()
              => Name;
    }
}
