using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    /// <summary>
    /// Alias tEingangsrechnung Tabelle
    /// </summary>
    internal class TabelleEingangsrechnung : StatistikTabelle<TabelleEingangsrechnung>
    {
        /// <inheritdoc />
        public override string TabellenName => "[tEingangsrechnung]";

        /// <summary>
        /// Alias für die kEingangsrechnung Spalte in der tEingangsrechnung Tabelle
        /// </summary>
        public TabellenSpalteInfo EingangsrechnungId => new(this, "[tEingangsrechnung].kEingangsrechnung", SpaltenDatenTyp.Int, false);

        /// <summary>
        /// Alias für die dBelegdatum Spalte in der tEingangsrechnung Tabelle
        /// </summary>
        public TabellenSpalteInfo Belegdatum => new(this, "[tEingangsrechnung].dBelegdatum", SpaltenDatenTyp.DateTime, false);

        /// <summary>
        /// Alias für die kBenutzer Spalte in der tEingangsrechnung Tabelle
        /// </summary>
        public TabellenSpalteInfo BenutzerId => new(this, "[tEingangsrechnung].kBenutzer", SpaltenDatenTyp.Int, false);

        /// <summary>
        /// Alias für die kLieferant Spalte in der tEingangsrechnung Tabelle
        /// </summary>
        public TabellenSpalteInfo LieferantId => new(this, "[tEingangsrechnung].kLieferant", SpaltenDatenTyp.Int, false);

        /// <summary>
        /// Alias für die nDeleted Spalte in der tEingangsrechnung Tabelle
        /// </summary>
        public TabellenSpalteInfo Deleted => new(this, "[tEingangsrechnung].nDeleted", SpaltenDatenTyp.Int, false);
    }
}
