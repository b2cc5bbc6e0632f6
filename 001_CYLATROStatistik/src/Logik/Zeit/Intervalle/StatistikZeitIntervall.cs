/*
 * Holds one named time interval with a start, an end and a separate reference date, plus a
 * comparison against a date and a readable form. All properties pass straight through to private
 * fields with no checks, so Beginn may lie after Ende.
 */
using System;

namespace CYLATRO.Statistik.Logik.Zeit.Intervalle
{
    public class StatistikZeitIntervall
    {
        /// <summary>
        /// Sets only the name and the reference date; Beginn and Ende stay at DateTime.MinValue
        /// until assigned.
        /// </summary>
        public StatistikZeitIntervall(DateTime datum, string name)
        {
            _name = name;
            _datum = datum;
        }


        public StatistikZeitIntervall()
        {
        }


        public DateTime Beginn
        {
            get { return _beginn; }
            set
            {
                _beginn = value;
            }
        }

        public DateTime Ende
        {
            get { return _ende; }
            set
            {
                _ende = value;
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
            }
        }

        public DateTime Datum
        {
            get { return _datum; }
            set
            {
                _datum = value;
            }
        }

        /// <summary>
        /// With Beginn on day 1 and Ende on day 31 of a month, day 15 is true, any later date is
        /// true, and a date before day 1 is false.
        /// </summary>
        public bool IstKleinerOderGleich(DateTime datum)
        {
            if (datum >= this.Beginn && datum <= this.Ende)
                return true;
            return datum >= _ende;
        }


        /// <summary>
        /// Produces "[Name] start-end", with both dates in the current culture's short date format.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[{0}] {1}-{2}",
                this.Name, this.Beginn.ToShortDateString(), this.Ende.ToShortDateString());
        }

        #region private Fields

        private DateTime _beginn;
        private DateTime _ende;
        private string _name;
        private DateTime _datum;
        #endregion
    }
}
