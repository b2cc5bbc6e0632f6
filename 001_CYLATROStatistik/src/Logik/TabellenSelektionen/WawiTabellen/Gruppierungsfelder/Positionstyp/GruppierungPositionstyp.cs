/*
 * Describes grouping statistics by order position type as one shared instance. Its column is
 * TypeId of the position type name table, and it exposes the position type selection field. Unlike
 * most grouping fields here it has no no-value label and asks for no rights: BenoetigteRechte
 * returns a new empty list on each read.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using TabellenBestellposTypenName = CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.TabellenBestellposTypenName;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Positionstyp
{
    class GruppierungPositionstyp : StatistikSingleton<GruppierungPositionstyp>, IGruppierungsfeld, IIstRechteAbhaengig
    {
        /// <inheritdoc />
        public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.PositionstypId;

        /// <inheritdoc />
        public string Name => "Bestellpositionstyp";

        /// <inheritdoc />
        public TabellenSpalteInfo GruppierungsSpalte
        {
            get
            {
                // Looked up on the shared table instance on each read; nothing is cached here.
                return StatistikTabelle<TabellenBestellposTypenName>.Instance.TypeId;
            }
        }
        /// <summary>
        /// Null rather than a label, as in the currency grouping; the other grouping fields return
        /// a fixed German text.
        /// </summary>
        public string KeineAngabeText => null;
        public AuswahlPositionstyp Positionstyp => StatistikSingleton<AuswahlPositionstyp>.Instance;

        /// <inheritdoc />
        public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>();
    }
}
