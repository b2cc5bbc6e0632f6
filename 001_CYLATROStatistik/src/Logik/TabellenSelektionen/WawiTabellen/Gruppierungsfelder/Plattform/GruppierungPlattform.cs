/*
 * Describes grouping statistics by platform as one shared instance. It names the field, points
 * grouping at the PlattformId column of the platform table, gives a fixed label for the no-value
 * case and exposes the platform selection field. It requires the single right
 * STATISTIK_INXPERTE_PLATTFORM, and BenoetigteRechte builds a new list on every read.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using TabellePlattform = CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.TabellePlattform;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Plattform
{
    class GruppierungPlattform : StatistikSingleton<GruppierungPlattform>, IGruppierungsfeld, IIstRechteAbhaengig
    {
        /// <inheritdoc />
        public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.PlattformId;

        /// <inheritdoc />
        public string Name => "Plattform";

        /// <inheritdoc />
        public TabellenSpalteInfo GruppierungsSpalte
        {
            get
            {
                // Read from the shared StatistikTabelle instance of the platform table on each
                // access rather than stored in this class.
                return StatistikTabelle<TabellePlattform>.Instance.PlattformId;
            }
        }
        /// <summary>
        /// Fixed German label for the no-value group, returned as a constant on every read.
        /// </summary>
        public string KeineAngabeText => "Keine Plattform";
        public AuswahlPlattform Plattform => StatistikSingleton<AuswahlPlattform>.Instance;

        /// <inheritdoc />
        public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>() { Recht.STATISTIK_INXPERTE_PLATTFORM };
    }
}
