/*
 * Builds the full set of date groupings for one DateTime column, pairing each grouping field with
 * a display field that uses the same date part. Groupings that include the year get the original
 * column. Week, month, quarter and day get an Int-typed copy, and day-month gets an NVarchar-typed
 * copy; that copy sets the type of the generated grouping column. All ten are created once in the
 * constructor and exposed as read-only properties.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using System.Diagnostics;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

    internal class DatumsGruppierungen
    {
        public DatumsGruppierungen(TabellenSpalteInfo datumsspalte)
        {
            // The copies keep the source table and qualified name, so the date-part SQL still
            // reads the date column; only the declared type differs.
            TabellenSpalteInfo kalenderwoche = new(datumsspalte.Tabelle, datumsspalte.QualifiedName, SpaltenDatenTyp.Int, false);
            TabellenSpalteInfo tagMonat = new(datumsspalte.Tabelle, datumsspalte.QualifiedName, SpaltenDatenTyp.NVarchar, false);

            // Requires a non-null column of type DateTime; any violation is reported through
            // Trace.Assert.
            Trace.Assert(datumsspalte != null);
            Trace.Assert(datumsspalte.Datentyp.Typ == SpaltenDatenTyp.DateTime);

            // Each grouping and its display field get separate but equal date-part instances, so
            // the grouped value and the displayed value come from the same expression.
            KalenderwocheJahr = new DatumGruppierung(GruppierungsfeldTyp.KalenderwocheJahr, new DatePartKalenderwocheJahr(), datumsspalte) { Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.KalenderwocheJahr, new DatePartKalenderwocheJahr(), datumsspalte) };
            Jahr = new DatumGruppierung(GruppierungsfeldTyp.Jahr, new DatePartJahr(), datumsspalte) { Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.Jahr, new DatePartJahr(), datumsspalte) };
            JahrMonat = new DatumGruppierung(GruppierungsfeldTyp.MonatJahr, new DatePartMonatJahr(), datumsspalte) { Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.MonatJahr, new DatePartMonatJahr(), datumsspalte) };
            JahrQuartal = new DatumGruppierung(GruppierungsfeldTyp.QuartalJahr, new DatePartQuartalJahr(), datumsspalte) { Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.QuartalJahr, new DatePartQuartalJahr(), datumsspalte) };
            JahrMonatTag = new DatumGruppierung(GruppierungsfeldTyp.TagMonatJahr, new DatePartTagMonatJahr(), datumsspalte) { Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.TagMonatJahr, new DatePartTagMonatJahr(), datumsspalte) };

            // Monat, Quartal and Tag also reuse this Int-typed copy named kalenderwoche as their
            // source column.
            Kalenderwoche = new DatumGruppierung(GruppierungsfeldTyp.Kalenderwoche, new DatePartKalenderwoche(), kalenderwoche) { Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.Kalenderwoche, new DatePartKalenderwoche(), kalenderwoche) };
            Monat = new DatumGruppierung(GruppierungsfeldTyp.Monat, new DatePartMonat(), kalenderwoche) { Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.Monat, new DatePartMonat(), kalenderwoche) };
            Quartal = new DatumGruppierung(GruppierungsfeldTyp.Quartal, new DatePartQuartal(), kalenderwoche) { Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.Quartal, new DatePartQuartal(), kalenderwoche) };
            Tag = new DatumGruppierung(GruppierungsfeldTyp.Tag, new DatePartTag(), kalenderwoche) { Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.Tag, new DatePartTag(), kalenderwoche) };

            // Day and month without year is the only grouping built on the NVarchar-typed copy.
            MonatTag = new DatumGruppierung(GruppierungsfeldTyp.MonatTag, new DatePartTagMonat(), tagMonat) { Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.TagMonat, new DatePartTagMonat(), tagMonat) };
        }

        public DatumGruppierung KalenderwocheJahr { get; }

        public DatumGruppierung Kalenderwoche { get; }

        public DatumGruppierung Jahr { get; }

        public DatumGruppierung JahrMonat { get; }

        public DatumGruppierung Monat { get; }

        public DatumGruppierung JahrQuartal { get; }

        public DatumGruppierung Quartal { get; }

        public DatumGruppierung JahrMonatTag { get; }

        public DatumGruppierung MonatTag { get; }

        public DatumGruppierung Tag { get; }
    }
