/*
 * Describes grouping statistics by currency as one shared instance. It takes WaehrungIso of the
 * currency table as grouping column and exposes the currency selection field. It has no no-value
 * label (null) and requires no rights: BenoetigteRechte builds a new empty list each time.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using TabelleWaehrungIso = CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.TabelleWaehrungIso;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Waehrung
{
    class GruppierungWaehrung : StatistikSingleton<GruppierungWaehrung>, IGruppierungsfeld, IIstRechteAbhaengig
    {
        /// <inheritdoc />
        public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.WaehrungIso;

        /// <inheritdoc />
        public string Name => "Währung";

        /// <inheritdoc />
        public TabellenSpalteInfo GruppierungsSpalte
        {
            get
            {
                // Read from the shared currency table instance on every access.
                return StatistikTabelle<TabelleWaehrungIso>.Instance.WaehrungIso;
            }
        }

        /// <summary>
        /// Null instead of a label, matching the position type grouping.
        /// </summary>
        public string KeineAngabeText => null;

        
        public AuswahlWaehrungIso WaehrungName => StatistikSingleton<AuswahlWaehrungIso>.Instance;

        /// <inheritdoc />
        public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>();
    }
}
