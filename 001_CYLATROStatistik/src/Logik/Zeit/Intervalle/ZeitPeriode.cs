/*
 * Splits a time range into consecutive intervals of a configurable step. Callers set DatumBeginn,
 * optionally DatumEnde, the mode flags and the step held by the object behind Dauer, then call
 * BerechneIntervalle. ErzeugeDatum cuts each bound back according to the flags, so intervals start
 * on a whole year, quarter, month or day, or keep the time of day. Each interval runs from one
 * start to one second before the next start. Without an end date the current time takes its place.
 */
using System.Collections.Generic;
using System.Diagnostics;
using JetBrains.Annotations;

namespace CYLATRO.Statistik.Logik.Zeit.Intervalle
{
    public class ZeitPeriode
    {
        #region private Felder
        /// <summary>
        /// Null means no start; BerechneIntervalle then returns null instead of a list.
        /// </summary>
        [CanBeNull]
        private StatistikDatum _datumBeginn;
        /// <summary>
        /// Null means an open end, for which the current time is used.
        /// </summary>
        [CanBeNull]
        private StatistikDatum _datumEnde;

        /// <summary>
        /// The mode flags only steer how far ErzeugeDatum cuts a date back; the step length comes
        /// from _zeiteinheit alone.
        /// </summary>
        private bool _jahresModus;
        private bool _tagesModus;
        private bool _monatsModus;
        private bool _stundenModus;
        private bool _minutenModus;
        private bool _sekundenModus;
        private bool _quartalsModus;
        private bool _wochenModus;

        #endregion

        #region public Methoden

        /// <summary>
        /// The start and the end are normalized through ErzeugeDatum. The end bound is the
        /// normalized end plus one step. New starts advance by _zeiteinheit, and intervals are
        /// appended while the next one satisfies IstKleinerGleich against that bound.
        /// </summary>
        [CanBeNull]
        public List<ZeitIntervall> BerechneIntervalle()
        {
            // Wenn Beginn nicht definiert, gib Null zurück
            if (_datumBeginn == null)
                return null;

            // liste
            List<ZeitIntervall> intervalle = new List<ZeitIntervall>();
            // beginn berechnen
            StatistikDatum beginnDatum = ErzeugeDatum(_datumBeginn);
            // Start of the second interval; the first ends one second before it. With a monthly
            // step and a start normalized to the first of March at midnight, the next start is the
            // first of April and the first interval ends on 31 March at 23:59:59.
            StatistikDatum nachsterBeginnDatum = beginnDatum.Addiere(_zeiteinheit);
            // nun ende des ersten intervalles berechnen
            StatistikDatum endeDatum =
                ErzeugeDatum(_datumEnde ?? ErzeugeDatum(new StatistikDatum(System.DateTime.Now)))
                    .Addiere(_zeiteinheit);

            // Built before the loop so that the do-while can add it first.
            ZeitIntervall aktuellesIntervall = new ZeitIntervall(beginnDatum, nachsterBeginnDatum.AddSekunden(-1));
            
            // neues intervall erzeugen, hinzufügen
            do
            {
                // The interval is added before any test, so the result holds at least one entry,
                // even when the end lies before the start.
                intervalle.Add(aktuellesIntervall);
                // date intervall erzeugen
                beginnDatum = nachsterBeginnDatum;
                nachsterBeginnDatum = beginnDatum.Addiere(_zeiteinheit);
                aktuellesIntervall = new ZeitIntervall(beginnDatum, nachsterBeginnDatum.AddSekunden(-1));
                // Reads the current time again when no end is set; this value feeds only the trace
                // line, not the loop condition.
                StatistikDatum aktuellesDatum = _datumEnde ?? ErzeugeDatum(new StatistikDatum(System.DateTime.Now));
                // Goes to System.Diagnostics.Trace and is visible only where a trace listener is
                // attached.
                Trace.WriteLine(aktuellesIntervall  + ":   " + aktuellesDatum + "    " +
                                aktuellesIntervall.IstKleinerGleich(aktuellesDatum));
            } while (aktuellesIntervall.IstKleinerGleich(endeDatum));
            return intervalle;
        }

        /// <summary>
        /// The first matching branch wins, so year plus quarter overrides every other flag. The
        /// year, quarter, month and day cuts all need JahresModus. Without a matching year
        /// combination, the result depends only on whether the step has an hour, minute or second
        /// part.
        /// </summary>
        private StatistikDatum ErzeugeDatum(StatistikDatum datum)
        {
            System.DateTime zielDatum;
            if (JahresModus && QuartalsModus)
            {
                // Quarter number from the month: month 8 gives (8+2)/3 = 3, and the start month is
                // (3-1)*3+1 = 7. Month 1 gives quarter 1 and start month 1; month 12 gives quarter
                // 4 and start month 10.
                int quartal = (datum.Monat + 2) / 3;
                zielDatum = new System.DateTime(datum.Jahr, (quartal - 1) * 3 + 1, 1);
            }
            else if (JahresModus && !MonatsModus && !TagesModus && !StundenModus && !MinutenModus && !SekundenModus)
            {
                // Year only: cut to the first of January.
                zielDatum = new System.DateTime(datum.Jahr, 1, 1);
            }
            else if (JahresModus && MonatsModus && !TagesModus && !StundenModus && !MinutenModus && !SekundenModus)
            {
                // Year and month: cut to the first of the month.
                zielDatum = new System.DateTime(datum.Jahr, datum.Monat, 1);
            }
            else if (JahresModus && MonatsModus && TagesModus && !StundenModus && !MinutenModus && !SekundenModus)
            {
                // Year, month and day: keep the date and drop the time.
                zielDatum = new System.DateTime(datum.Jahr, datum.Monat, datum.Tag);
            }
            else if (_zeiteinheit.Stunden != 0 ||
                     _zeiteinheit.Minuten != 0 || _zeiteinheit.Sekunden != 0)
            {
                // Keeps the full time down to the second when the step has hours, minutes or seconds.
                zielDatum = new System.DateTime(datum.Jahr, datum.Monat, datum.Tag, datum.Stunde, datum.Minute, datum.Sekunde);
            }
            else
            {
                // Fallback for steps made of whole days or longer: keeps the date, with the time
                // set to midnight.
                zielDatum = new System.DateTime(datum.Jahr, datum.Monat, datum.Tag);
            }


            // Builds a new StatistikDatum from the cut value; the argument is not changed here.
            return new StatistikDatum(zielDatum);
        }



        #endregion

        #region public Properties

        [CanBeNull]
        public StatistikDatum DatumBeginn
        {
            get { return _datumBeginn; }
            set
            {
                _datumBeginn = value;
            }
        }

        [CanBeNull]
        public StatistikDatum DatumEnde
        {
            get { return _datumEnde; }
            set
            {
                _datumEnde = value;
            }
        }

        public bool JahresModus
        {
            get { return _jahresModus; }
            set
            {
                _jahresModus = value;
            }
        }
        
        public bool MonatsModus
        {
            get { return _monatsModus; }
            set
            {
                _monatsModus = value;
            }
        }
        
        public bool TagesModus
        {
            get { return _tagesModus; }
            set
            {
                _tagesModus = value;
            }
        }
        
        public bool StundenModus
        {
            get { return _stundenModus; }
            set
            {
                _stundenModus = value;
            }
        }

        public bool MinutenModus
        {
            get { return _minutenModus; }
            set
            {
                _minutenModus = value;
            }
        }

        public bool SekundenModus
        {
            get { return _sekundenModus; }
            set
            {
                _sekundenModus = value;
            }
        }

        public bool QuartalsModus
        {
            get { return _quartalsModus; }
            set
            {
                _quartalsModus = value;
            }
        }

        public bool WochenModus
        {
            get { return _wochenModus; }
            set
            {
                _wochenModus = value;
            }
        }

        /// <summary>
        /// Only a getter exists, so the step is configured through the object this returns.
        /// </summary>
        public StatistikZeitdauer Dauer
        {
            get { return _zeiteinheit; }
        }

        #endregion

        #region private Felder

        /// <summary>
        /// Step length used by BerechneIntervalle and checked in ErzeugeDatum; readonly, so the
        /// field always refers to the object created here.
        /// </summary>
        private readonly StatistikZeitdauer _zeiteinheit = new StatistikZeitdauer();

        #endregion
    }
}
