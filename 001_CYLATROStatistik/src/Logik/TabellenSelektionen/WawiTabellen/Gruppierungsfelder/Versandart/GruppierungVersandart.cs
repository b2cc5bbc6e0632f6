/*
 * Describes grouping statistics by shipping method as one shared instance. It takes VersandartId
 * of the shipping method table as grouping column, has a fixed no-value label and exposes the
 * shipping method selection field. It requires STATISTIK_INXPERTE_VERSANDART, with a new rights
 * list built on each read.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using TabelleVersandart = CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.TabelleVersandart;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Versandart
{
    class GruppierungVersandart : StatistikSingleton<GruppierungVersandart>, IGruppierungsfeld, IIstRechteAbhaengig
    {
        /// <inheritdoc />
        public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.VersandartId;

        /// <inheritdoc />
        public string Name => "Versandart";

        /// <inheritdoc />
        public TabellenSpalteInfo GruppierungsSpalte
        {
            get
            {
                // Fetched from the shared shipping method table instance on every read.
                return StatistikTabelle<TabelleVersandart>.Instance.VersandartId;
            }
        }

        /// <summary>
        /// Constant German label for the no-value group.
        /// </summary>
        public string KeineAngabeText => "Keine Versandart";

        public AuswahlVersandart VersandartName => StatistikSingleton<AuswahlVersandart>.Instance;

        /// <inheritdoc />
        public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>() { Recht.STATISTIK_INXPERTE_VERSANDART };
    }
}
