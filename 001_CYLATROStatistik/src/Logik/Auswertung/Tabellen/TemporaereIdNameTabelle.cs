/*
 * Builds the SQL script for a local temporary table with an id column and a name column. Callers
 * obtain an instance through one of the two factories, then call ErzeugeCreateSql, which drops any
 * table of that name, creates it and appends the INSERT prepared in the constructor. The
 * grouping-field path selects distinct keys and display texts through the joins its fields need.
 * The default-name path inserts one row whose id and name are both the formula name.
 */
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen.Typen;

namespace CYLATRO.Statistik.Logik.Auswertung.Tabellen
{
    using log4net;
    using System.Diagnostics;

    using Datenzugriffsschicht.TabellenStruktur.Verwaltung;

    using Datenzugriffsschicht.TabellenStruktur;

    internal class TemporaereIdNameTabelle
    {
        private readonly string _idCreate;

        private readonly string _insert;

        private readonly string _name;

        private readonly string _nameCreate;

        private TemporaereIdNameTabelle(string name, AuswaehlbaresFeld auswahl, FilterModel filter)
        {
            // The # prefix makes SQL Server treat the table as a local temporary table, so both
            // "Umsatz" and "#Umsatz" become "#Umsatz". _name must be set before ErzeugeInsert
            // runs, because the INSERT text reads it through BasisTabellenName.
            _name = name.StartsWith("#") ? name : "#" + name;
            _nameCreate = $"{BasisAnzeigeSpalte} VARCHAR(MAX)";
            // The id column takes the SQL type name of the grouping column's data type, so its
            // type matches the key values selected into it.
            _idCreate = $"{BasisSchluesselspaltenName} {auswahl.Gruppierungsfeld.GruppierungsSpalte.Datentyp.Name}";
            _insert = ErzeugeInsert(auswahl.Gruppierungsfeld, auswahl.Auswahlfelder, filter);
        }

        private TemporaereIdNameTabelle(string name, DefaultNameAuswahl auswahl)
        {
            _name = name.StartsWith("#") ? name : "#" + name;
            _nameCreate = $"{BasisAnzeigeSpalte} VARCHAR(MAX)";
            _idCreate = $"{BasisSchluesselspaltenName} {VarcharTyp.Instance.Name}";
            _insert = ErzeugeInsert(auswahl.Wert);
        }

        private string BasisTabellenName => _name;

        private string BasisSchluesselspaltenName => "id";

        private string BasisAnzeigeSpalte => "name";

        public static TemporaereIdNameTabelle ErzeugeTemporaereIdNameTabelle(string tabellenName, DefaultNameAuswahl namenAuswahl) => new TemporaereIdNameTabelle(tabellenName, namenAuswahl);

        public static TemporaereIdNameTabelle ErzeugeTemporaereIdNameTabelle(string tbName, AuswaehlbaresFeld auswahl, FilterModel filter)
        {
            return new TemporaereIdNameTabelle(tbName, auswahl, filter);
        }

        public string ErzeugeCreateSql()
        {
            // The OBJECT_ID check against tempdb lets the script run repeatedly in one session: an
            // existing temporary table of the same name is dropped before CREATE.
            var erg = $@"
IF OBJECT_ID('tempdb..{BasisTabellenName}') IS NOT NULL
    DROP TABLE {BasisTabellenName};

CREATE TABLE {BasisTabellenName}
(
    {_idCreate},
    {_nameCreate}
);

{_insert}
    
";

            return erg;
        }

        private string ErzeugeInsert(IGruppierungsfeld gruppierung, List<ISpaltenauswahlfeld> felder, FilterModel filter)
        {
            // Display columns are concatenated with ' - ' between them. For fields showing columns
            // A and B, the name expression becomes (A + ' - ' + B); a single field gives (A).
            var spaltenString = string.Join(" + ' - ' + ", felder.Select(sp => sp.Anzeigespalte.QualifiedName));
            var anzeigeSpalte = $"({spaltenString})";
            var einschraenkung = new List<string>();
            var joins = new List<ITabellenJoinModel>();

            // Joins die von Auswahlfeldern an den Gruppierungsfeldern aktiviert wurden
            if (gruppierung is ISetztJoins joinGruppierung)
            {
                foreach (var auswahlFeld in felder)
                {
                    foreach (var join in joinGruppierung.GetJoinsByAuswahlfeld(auswahlFeld))
                    {
                        // Each join is kept once even if several fields activate it. A join onto
                        // the grouping column's own table is skipped, because that table already
                        // stands in the FROM clause.
                        if (!joins.Any(vJoin => vJoin.IstGleicherJoin(join)) &&
                            !Equals(join.JoinTableName, gruppierung.GruppierungsSpalte.TabellenName))
                        {
                            joins.Add(join);
                        }
                    }
                }
            }


            foreach (var join in joins)
            {
                Logger.Debug($"Der Join [{join.GetJoin}] ist aktiv geschaltet.");
            }

            // When any field shows an article name, article description rows are limited to the
            // standard language's key and to platform 1, combined with AND in the WHERE clause.
            // Otherwise no WHERE clause is written.
            if (felder.Any(x => x.SpaltenTyp == SpaltenAuswahlTyp.ArtikelName))
            {
                var sprache = TabelleArtikelBeschreibung.Instance.SpracheId.QualifiedName + " = " +
                              cylatroSpracheusedList.Standard.BrowsePK;
                var plattform = TabelleArtikelBeschreibung.Instance.PlattformId.QualifiedName + " = " +
                                1;
                einschraenkung.Add(sprache);
                einschraenkung.Add(plattform);

                Logger.Debug($"Die Einschränkung  [{sprache}] ist aktiv geschaltet.");
                Logger.Debug($"Die Einschränkung  [{plattform}] ist aktiv geschaltet.");
            }

            // DISTINCT collapses the repeated id and name pairs that joined rows can produce.
            var erg = $@"
INSERT INTO {BasisTabellenName}
(
    {BasisSchluesselspaltenName},
    {BasisAnzeigeSpalte}
)
SELECT DISTINCT
    {gruppierung.GruppierungsSpalte.QualifiedName} AS id,
    {anzeigeSpalte} AS name
FROM
    {gruppierung.GruppierungsSpalte.TabellenName}
{string.Join(Environment.NewLine, joins.Select(x => x.GetJoin))}
{($"{(einschraenkung.Any() ? "WHERE " + string.Join(" AND" + Environment.NewLine, einschraenkung) : string.Empty)}")}
";
            return erg;
        }


        private string ErzeugeInsert(string wert)
        {
            // Single quotes are doubled so the value stays one SQL string literal. For example, a
            // formula name Kunde's becomes 'Kunde''s' for both id and name.
            var maskierterWert = wert?.Replace("'", "''");
            var erg = $@"
INSERT INTO {BasisTabellenName}
(
    {BasisSchluesselspaltenName},
    {BasisAnzeigeSpalte}
)
SELECT DISTINCT
    '{maskierterWert}' AS id,
    '{maskierterWert}' AS name  
";

            return erg;
        }

        private static readonly ILog Logger = LogManager.GetLogger(typeof(TemporaereIdNameTabelle));
    }
}
