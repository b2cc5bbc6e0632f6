using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;

namespace CYLATRO.Statistik.Logik
{
    /// <summary>
    /// Stellt die Basis für eine Verknüpfung zwischen Spalten/abzurufenden Datenfelder und Gruppierungsfelder dar.<br />
    /// Das Gruppierungsfeld muss hierbei eine Spalte referenzieren, die von dem <see cref="GruppierungsfeldJoinmodell"/> abgedeckt wird/ wurde.
    /// </summary>
    internal class AuswaehlbaresFeld
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(AuswaehlbaresFeld));

        /// <summary>
        /// Joins are kept in the order they are added. Neither AddJoin overload checks for
        /// duplicates.
        /// </summary>
        private readonly List<Joins.ITabellenJoinModel> _joins = new List<Joins.ITabellenJoinModel>();

        /// <summary>
        /// Erzeugt eine einfache Auswahl zwischen einem <see cref="ISpaltenauswahlfeld"/>
        /// und einem entsprechenden <see cref="IGruppierungsfeld"/>.<br/>
        /// Wird kein Join eingesetzt, so muss die Spalte des Gruppierungsfeldes die gleiche Tabelle wie das <paramref name="auswahlBasis"/>-Feld sein.
        /// </summary>
        private AuswaehlbaresFeld(IGruppierungsfeld gruppierungsfeld, ISpaltenauswahlfeld auswahlBasis, TabellenSpalteInfo quellSpalte)
        {
            Gruppierungsfeld = gruppierungsfeld;

            Gruppierungsspaltenziel = quellSpalte;
            // The single selection field becomes a one-element list, so every constructor exposes
            // Auswahlfelder the same way.
            Auswahlfelder = new List<ISpaltenauswahlfeld>() { auswahlBasis };
        }

        /// <summary>
        /// Erzeugt eine Zweifach-Auswahl zwischen einem <see cref="ISpaltenauswahlfeld"/>
        /// und einem entsprechenden <see cref="IGruppierungsfeld"/>.<br/>
        /// Wird kein Join eingesetzt, so muss die Spalte des Gruppierungsfeldes die gleiche Tabelle wie das <paramref name="auswahlBasis"/>-Feld sein.
        /// </summary>
        private AuswaehlbaresFeld(IGruppierungsfeld gruppierungsfeld, ISpaltenauswahlfeld auswahlBasis, 
            TabellenSpalteInfo quellSpalte, TabellenSpalteInfo secondZielSpalte)
            : this(gruppierungsfeld, auswahlBasis, quellSpalte)
        {
            // Set only by this constructor. For fields with a single target column it stays null.
            SecondZielSpalte = secondZielSpalte;
        }

        /// <summary>
        /// Erzeugt eine Mehrfach-Auswahl zwischen den <paramref name="auswahlfelder"/> und einem entsprechenden <see cref="IGruppierungsfeld"/>.<br/>
        /// Wird kein Join eingesetzt, so muss die Spalte des Gruppierungsfeldes die gleiche Tabelle wie das <paramref name="auswahlfelder"/>-Feldes sein.
        /// </summary>
        private AuswaehlbaresFeld(IGruppierungsfeld gruppierungsfeld, TabellenSpalteInfo quellSpalte,
            params ISpaltenauswahlfeld?[] auswahlfelder)
        {
            Gruppierungsfeld = gruppierungsfeld;

            Gruppierungsspaltenziel = quellSpalte;
            // Entries of the params array are taken over as given, null included, which is why the
            // list type is nullable.
            Auswahlfelder = auswahlfelder.ToList();
        }

        public string Anzeigename
        {
            get
            {
                // Example: a grouping field named "Lieferant" with selection fields "Netto" and
                // "Brutto" gives "Lieferant: Netto, Brutto".
                var anzeige = string.Join(", ", Auswahlfelder.Select(x => x.Anzeigename).ToList());
                var name = $"{Gruppierungsfeld.Name}: {anzeige}";

                return name;
            }
        }

        /// <summary>
        /// Welchen Wert hat die Spalte aus <see cref="Auswahlfelder"/>?
        /// </summary>
        public List<ISpaltenauswahlfeld?> Auswahlfelder { get; }

        public TabellenSpalteInfo Gruppierungsspaltenziel { get; }

        public IReadOnlyList<Joins.ITabellenJoinModel> Joins => _joins;

        /// <summary>
        /// Die Werte der Gruppierungsspalte werden in dieser Grupppierung verwendet.
        /// </summary>
        public IGruppierungsfeld Gruppierungsfeld { get; }

        /// <summary>
        /// Dieses Feld ist optional für Werte/ Spalten, die mehr als eine Spalte haben.<br/>
        /// z.B. Netto und Brutto Warenwert.
        /// </summary>
        public TabellenSpalteInfo? SecondZielSpalte { get; }

        /// <summary>
        /// The constructors are private, so these factory methods are the only way to create an
        /// instance from outside the class.
        /// </summary>
        public static AuswaehlbaresFeld ErzeugeAuswaehlbaresFeld(IGruppierungsfeld gruppierungsfeld, ISpaltenauswahlfeld basis, TabellenSpalteInfo ziel)
        {
            return new AuswaehlbaresFeld(gruppierungsfeld, basis, ziel);
        }
        public static AuswaehlbaresFeld ErzeugeAuswaehlbaresFeld(IGruppierungsfeld gruppierungsfeld, 
            ISpaltenauswahlfeld basis, TabellenSpalteInfo ziel, TabellenSpalteInfo secondZiel)
        {
            return new AuswaehlbaresFeld(gruppierungsfeld, basis, ziel, secondZiel);
        }

        /// <summary>
        /// Hier wird in der Regel keine aktuelle Spalte übergeben, in diesem Fall muss die Aggregation bereits im Gruppierungsfeld geschehen sein.
        /// </summary>
        /// <param name="qualifiedTarget">An welcher Stelle im Query soll (rechts) gejoint werden?</param>
        public void AddJoin(TabellenSpalteInfo zuJoinendeTabelle, 
            TabellenSpalteInfo qualifiedTarget, bool leftJoin = false)
        {
            // A join of a column onto itself is skipped with a warning instead of being added.
            // Equality here is TabellenSpalteInfo.Equals, which compares table name, column name
            // and select string.
            if (zuJoinendeTabelle.Equals(qualifiedTarget))
            {
                Logger.Warn($"Es wird versucht einen ungültigen/überflüssigen Join zu benutzen. {Gruppierungsfeld.Name}  --> [{zuJoinendeTabelle.QualifiedName}] auf [{qualifiedTarget.QualifiedName}]");
                return;
            }

            _joins.Add(new TabellenJoinModel(zuJoinendeTabelle, qualifiedTarget, leftJoin));
        }
        /// <summary>
        /// Hier kann direkt ein weiteres Join erstellt werden. Zum Beispiel für ``TOP X JOINs``
        /// </summary>
        public void AddJoin(ITabellenJoinModel join)
        {
            // Added as given, without the self-join check of the other overload.
            _joins.Add(join);
        }

        public override string ToString()
        {
            // Shows the grouping name together with the numeric value of EindeutigeId.
            return $"{Gruppierungsfeld.Name} [{(int)Gruppierungsfeld.EindeutigeId}]";
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Types must match exactly, so a derived instance never equals a base instance, even
            // with the same grouping field.
            if (obj.GetType() != GetType()) return false;

            return Equals((AuswaehlbaresFeld)obj);
        }

        /// <summary>
        /// Hash and equality both depend only on Gruppierungsfeld. Two fields with different
        /// selection fields or joins therefore count as the same in sets and dictionaries.
        /// </summary>
        public override int GetHashCode()
        {
            if (Gruppierungsfeld == null) return 0;

            return Gruppierungsfeld.GetHashCode();
        }
        protected bool Equals(AuswaehlbaresFeld other)
        {
            return Equals(Gruppierungsfeld, other.Gruppierungsfeld);
        }
    }
}
