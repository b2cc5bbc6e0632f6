using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.AuswahlKombinationen;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using System;
using System.Collections.Generic;
using System.Linq;
using Rechteverwaltung = CYLATRO.Data.Contracts.TransferObjects.Authorization;

namespace CYLATRO.Statistik.Logik.Module
{
    /// <summary>
    ///     Das Basis-Objekt für Kategorien in der Statistik
    ///     Jede Kategorie, unabhängig vom Modul, ist föderlativ.
    ///     das bedeutet es ist congruent zu einer Oberkategorie, unabhängig wo in der Statistischen Hierarchie die Oberkategorie liegt.
    /// </summary>
    internal abstract class ModulKategorieBase : IEquatable<ModulKategorieBase>, IIstRechteAbhaengig
    {
        /// <summary>
        /// These fields stay null until a derived class assigns Datumsgruppierungen. Until then
        /// AuswaehlbareFelder returns ten null entries at the front.
        /// </summary>
        private AuswaehlbaresFeld _jahr;
        private AuswaehlbaresFeld _jahrMonat;
        private AuswaehlbaresFeld _monat;
        private AuswaehlbaresFeld _jahrMonatTag;
        private AuswaehlbaresFeld _monatTag;
        private AuswaehlbaresFeld _tag;
        private AuswaehlbaresFeld _jahrQuartal;
        private AuswaehlbaresFeld _quartal;
        private AuswaehlbaresFeld _jahrKalenderwoche;
        private AuswaehlbaresFeld _kalenderwoche;

        /// <summary>
        ///     Ruft den Anzeigenamen der Kategorie ab.
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        ///     Ruft den Kategorietyp der Kategorie ab.
        /// </summary>
        public abstract ModulKategorieTyp KategorieTyp { get; }

        /// <summary>
        ///     Ruft die Beschreibung der Kategorie ab.
        /// </summary>
        public abstract string Beschreibung { get; }

        /// <summary>
        ///     Ruft die zeittechnische Basistabelle der Kategorie ab.
        ///     Nur von der Tabellenspalte "Datum" kann später ein gruppierungsfeld gebildet werden.
        /// </summary>
        public abstract TabellenSpalteInfo BasisZeitTabelleSpalte { get; }

        /// <summary>
        ///     Ruft die Blacklist der Tabellen ab.
        ///     Die Blacklist ist die Liste der Tabellen die mit dieser Kategorie nicht kombiniert werden dürfen.
        ///     heißt:
        ///     Mit einer Kategorie welche GENAU NUR AUS VERKAUF besteht, ist es nicht zulässig, einen Filter aus einer verworfenden Kategorie erstellt wird (Bsp. Filter auf Einkaufswerte)
        /// </summary>
        public abstract List<IStatistikTabelle> Blacklist { get; }

        /// <summary>
        ///     Ruft die kategoriespezifischen Filter ab.
        ///     Kategoriespezifisch bedeutet das hier die immer greifenden Filter liegen welche Vorgangstypen bspw. eingehalten werden müssen damit die Statistik korrekt befüllt wird.
        ///     Bsp: Ein Belegtyp "Report" welcher als Einkaufsbeleg ausgezeichnet ist, darf in der Verkaufsstatistik nicht auftreten.
        /// </summary>
        public abstract IReadOnlyList<ITabellenSpaltenFilter> KategorieFilter { get; }

        /// <summary>
        ///     Ruft die in der Kategorie enthaltenen Statistik-Formeln ab.
        ///     Formeln sind auswertungsarten welche uns die Eigenschaften unserer Datensätze wiedergeben.
        ///     Bsp: Summe Warenwert, stk Artikel
        /// </summary>
        public abstract IReadOnlyList<ModulKategorieFormelBase> Formeln { get; }

        /// <inheritdoc />
        public abstract IReadOnlyList<Rechteverwaltung.BenutzerRecht> BenoetigteRechte { get; }

        /// <summary>
        ///     Ruft die Auswahlgruppen der Kategorie ab.
        /// </summary>
        public abstract IReadOnlyList<IAuswahlgruppe> Auswahlgruppen { get; }

        /// <summary>
        ///     Ruft die freigeschalteten Filter ab.
        /// </summary>
        public IReadOnlyList<StatistikModulFilter> FreigeschalteteFilter
        {
            // The list is flattened fresh on each access, in Auswahlgruppen order. Filters shared
            // by several groups are not deduplicated.
            get
            {
                return Auswahlgruppen
                    .SelectMany(auswahlgruppe => auswahlgruppe.Kategoriefilter)
                    .ToList();
            }
        }

        /// <summary>
        ///     Gibt alle auswählbaren Felder der Kategorie zurück.
        /// </summary>
        public IReadOnlyList<AuswaehlbaresFeld> AuswaehlbareFelder
        {
            get
            {
                // The ten date fields always come first in this fixed order, which differs from
                // the order they are assigned in the setter. Only the fields from the
                // Auswahlgruppen that follow are sorted by Anzeigename.
                return new List<AuswaehlbaresFeld> { _jahrMonat, _monat, _jahr, _jahrMonatTag, _monatTag, _tag, _jahrQuartal, _quartal, _jahrKalenderwoche, _kalenderwoche }
                    .Concat(Auswahlgruppen
                        .SelectMany(auswahlgruppe => auswahlgruppe.Auswahlfelder)
                        .OrderBy(gruppe => gruppe.Anzeigename))
                    .ToList();
            }
        }

        /// <summary>
        ///     Die Auswertbaren Gruppierungen der Kategorie.
        /// </summary>
        protected DatumsGruppierungen Datumsgruppierungen
        {
            // The setter has no getter and keeps no reference to the value. It only derives the
            // ten selectable date fields, each built from the grouping, its display field and its
            // grouping column.
            set
            {
                // Each member of value is dereferenced, so a null argument or a null grouping
                // throws a NullReferenceException here.
                _jahrKalenderwoche = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(value.KalenderwocheJahr, value.KalenderwocheJahr.Anzeigefeld, value.KalenderwocheJahr.GruppierungsSpalte);
                _kalenderwoche = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(value.Kalenderwoche, value.Kalenderwoche.Anzeigefeld, value.Kalenderwoche.GruppierungsSpalte);
                _jahr = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(value.Jahr, value.Jahr.Anzeigefeld, value.Jahr.GruppierungsSpalte);
                _jahrMonat = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(value.JahrMonat, value.JahrMonat.Anzeigefeld, value.JahrMonat.GruppierungsSpalte);
                _monat = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(value.Monat, value.Monat.Anzeigefeld, value.Monat.GruppierungsSpalte);
                _jahrQuartal = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(value.JahrQuartal, value.JahrQuartal.Anzeigefeld, value.JahrQuartal.GruppierungsSpalte);
                _quartal = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(value.Quartal, value.Quartal.Anzeigefeld, value.Quartal.GruppierungsSpalte);
                _jahrMonatTag = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(value.JahrMonatTag, value.JahrMonatTag.Anzeigefeld, value.JahrMonatTag.GruppierungsSpalte);
                _monatTag = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(value.MonatTag, value.MonatTag.Anzeigefeld, value.MonatTag.GruppierungsSpalte);
                _tag = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(value.Tag, value.Tag.Anzeigefeld, value.Tag.GruppierungsSpalte);
            }
        }

        /// <inheritdoc />
        public bool Equals(ModulKategorieBase other)
        {
            // Categories count as equal when they share the same KategorieTyp. GetHashCode is not
            // overridden to match.
            return other != null && other.KategorieTyp == KategorieTyp;
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return Name;
        }
    }
}
