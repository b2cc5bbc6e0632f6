/*
 * Describes grouping statistics by warehouse as one shared instance. It takes WarenlagerId of the
 * warehouse table as grouping column, has a fixed no-value label and exposes the warehouse
 * selection field. It requires STATISTIK_INXPERTE_WARENLAGER, with a new rights list built on each
 * read.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using TabelleWarenlager = CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.TabelleWarenlager;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Warenlager
{
    class GruppierungWarenlager : StatistikSingleton<GruppierungWarenlager>, IGruppierungsfeld, IIstRechteAbhaengig
    {
        /// <inheritdoc />
        public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.WarenlagerId;

        /// <inheritdoc />
        public string Name => "Warenlager";

        /// <inheritdoc />
        public TabellenSpalteInfo GruppierungsSpalte
        {
            get
            {
                // Fetched from the shared warehouse table instance each time the property is read.
                return StatistikTabelle<TabelleWarenlager>.Instance.WarenlagerId;
            }
        }

        /// <summary>
        /// Constant German label for the no-value group.
        /// </summary>
        public string KeineAngabeText => "Kein Warenlager";


        public AuswahlWarenlager Warenlagername => StatistikSingleton<AuswahlWarenlager>.Instance;

        /// <inheritdoc />
        public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>() { Recht.STATISTIK_INXPERTE_WARENLAGER };
    }
}
