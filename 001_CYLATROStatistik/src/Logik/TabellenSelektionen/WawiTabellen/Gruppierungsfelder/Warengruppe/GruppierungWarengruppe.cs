/*
 * Describes grouping statistics by product group as one shared instance. It takes WarengruppeId of
 * the product group table as grouping column, has a fixed no-value label and exposes the product
 * group selection field. It requires STATISTIK_INXPERTE_WARENGRUPPE, with a new rights list built
 * on each read.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using TabelleWarengruppe = CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.TabelleWarengruppe;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Warengruppe
{
    class GruppierungWarengruppe : StatistikSingleton<GruppierungWarengruppe>, IGruppierungsfeld, IIstRechteAbhaengig
    {
        /// <inheritdoc />
        public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.WarengruppeId;

        /// <inheritdoc />
        public string Name => "Warengruppe";

        /// <inheritdoc />
        public TabellenSpalteInfo GruppierungsSpalte
        {
            get
            {
                // Fetched from the shared product group table instance each time the property is
                // read.
                return StatistikTabelle<TabelleWarengruppe>.Instance.WarengruppeId;
            }
        }

        /// <summary>
        /// Constant German label for the no-value group.
        /// </summary>
        public string KeineAngabeText => "Keine Warengruppe";

        public AuswahlWarengruppe Warengruppe => StatistikSingleton<AuswahlWarengruppe>.Instance;

        /// <inheritdoc />
        public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>() { Recht.STATISTIK_INXPERTE_WARENGRUPPE };
    }
}
