/*
 * Describes one column for SQL generation: its name, its data type, and where it comes from. That
 * source is either a table object with an optional alias, a special table name used together with
 * a CTE, or a fixed select expression. QualifiedName yields the text placed into queries, and
 * TabellenName yields the table text with any " AS alias". Equals compares table text, column name
 * and select expression, and FilterModel relies on it to tell filters apart.
 */
using CYLATRO.Framework.Core.Tools;
using CYLATRO.Framework.Core.Tools.Reflection;

using CYLATRO.Statistik.Datenzugriffsschicht;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Resources;
using System;
using System.Linq;

using Debug = System.Diagnostics.Debug;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen
{
    /// <summary>
    /// Die Information über eine einzige Spalte in einer Datenbanktabelle.
    /// </summary>
    public class TabellenSpalteInfo : System.IEquatable<TabellenSpalteInfo>
    {
        /// <summary>
        /// Eine <see cref="TabellenSpalteInfo"/> mit diesem Konstruktur, muss mit einem CTE kombiniert werden!
        /// </summary>
        internal TabellenSpalteInfo(string spezialTabellenname, string qualifiedName, SpaltenDatentypBase datentyp,
                                    bool nullOrEmpty = false)
            : this(qualifiedName, datentyp, nullOrEmpty)
        {
            // Tabelle stays null here, so this name becomes the prefix in QualifiedName and the
            // result of TabellenName.
            _spezialTabellenname = spezialTabellenname;
        }

        /// <summary>
        /// The empty default makes TabellenName return an empty string when neither a table object
        /// nor a special name was supplied.
        /// </summary>
        private readonly string _spezialTabellenname = string.Empty;

        /// <summary>
        /// Ein Namensvorschlag für die Benutzeroberfläche.
        /// </summary>
        public string AnzeigeName { get; internal set; } = string.Empty;

        /// <summary>
        /// Only the part after the last dot is kept: "dbo.Artikel.Preis" gives "Preis", and a name
        /// without dots is kept whole. The prefix is rebuilt later from Tabelle or the special
        /// name.
        /// </summary>
        private TabellenSpalteInfo(string qualifiedName, SpaltenDatentypBase datentyp, bool nullOrEmpty)
        {
            string[] sp = qualifiedName.Split('.');
            SpaltenName = sp.Last();
            Datentyp = datentyp;
            _nullOrEmpty = nullOrEmpty;
        }

        /// <summary>
        /// Binds the column to a table object, whose alias, if set, prefixes QualifiedName.
        /// </summary>
        internal TabellenSpalteInfo(IStatistikTabelle tabelle, string qualifiedName, SpaltenDatenTyp spaltenDatenTyp, bool nullOrEmpty = false)
            : this(qualifiedName, SpaltenDatentypBase.LadeByEnum(spaltenDatenTyp), nullOrEmpty)
        {
            Tabelle = tabelle;
        }

        /// <summary>
        /// Derived column: it keeps the source's table and column name, but QualifiedName returns
        /// the funktion text verbatim, typed with the new data type. _nullOrEmpty stays false.
        /// </summary>
        internal TabellenSpalteInfo(TabellenSpalteInfo spalte, string funktion, SpaltenDatenTyp datenTyp)
        {
            Tabelle = spalte.Tabelle;
            SpaltenName = spalte.SpaltenName;

            _selectString = funktion;
            Datentyp = SpaltenDatentypBase.LadeByEnum(datenTyp);
        }

        /// <summary>
        /// Expression-only column with no table object. SpaltenName is not assigned here, so Equals
        /// compares it as null.
        /// </summary>
        internal TabellenSpalteInfo(string spezialTabellenname, string funktion,
                                    SpaltenDatenTyp datenTyp)
        {
            _spezialTabellenname = spezialTabellenname;

            _selectString = funktion;
            Datentyp = SpaltenDatentypBase.LadeByEnum(datenTyp);
        }

        /// <summary>
        /// When true, text columns are wrapped in NULLIF(..., '') so that empty strings count as
        /// NULL in the query.
        /// </summary>
        private readonly bool _nullOrEmpty;
        
        /// <summary>
        /// When non-null, this expression replaces the generated column reference entirely.
        /// </summary>
        private readonly string? _selectString;

        public string QualifiedName
        {
            get
            {
                // Precedence: the select expression first, then the NULLIF wrapping, then the
                // plain "prefix.Spalte". Example: alias "a", column "Name", NVarchar, nullOrEmpty
                // gives "NULLIF(a.Name, '')". Without an alias the prefix is TabellenName, which
                // then carries no " AS" part.
                string? aufzurufenderString = _selectString;
                if (aufzurufenderString != null)
                {
                    return aufzurufenderString;
                }

                if (_nullOrEmpty && (Datentyp.Typ == SpaltenDatenTyp.NVarchar || Datentyp.Typ == SpaltenDatenTyp.Varchar))
                {
                    return $"NULLIF({Tabelle?.AliaseName ?? TabellenName}.{SpaltenName}, '')";
                }

                return $"{Tabelle?.AliaseName ?? TabellenName}.{SpaltenName}";
            }
        }

        /// <summary>
        /// Erlaubt eine etwas detailliertere Anzeige, falls der Vorgabe-Text nicht ausreichend ist.
        /// </summary>
        public string KurzInfo { get; set; }

        public string SpaltenName { get; }

        /// <summary>
        /// Was ist der Name der zugehörigen Tabelle?
        /// </summary>
        public string TabellenName
        {
            get
            {
                // Without a table object the special name is returned, which may be empty.
                if (Tabelle == null)
                {
                    return _spezialTabellenname;
                }

                // With an alias this gives FROM-style text such as "Artikel AS a"; without one,
                // just the table name.
                return Tabelle.TabellenName + (Tabelle.AliaseName != null ? $" AS {Tabelle.AliaseName}" : string.Empty);
            }
        }

        internal IStatistikTabelle? Tabelle { get; }

        public SpaltenDatentypBase Datentyp { get; }

       

        /// <summary>
        /// TabellenName includes the " AS alias" part, so the same table under two different
        /// aliases compares unequal.
        /// </summary>
        public bool Equals(TabellenSpalteInfo? other)
        {
            return other != null && TabellenName.Equals(other.TabellenName)
                                 && Equals(SpaltenName, other.SpaltenName)
                                 && Equals(_selectString, other._selectString);
        }

        public override string ToString() => QualifiedName;
    }
}
