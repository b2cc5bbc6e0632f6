/*
 * Describes grouping statistics by payment method as one shared instance. It takes ZahlungsartId
 * of the payment method table as grouping column, has a fixed no-value label and exposes the
 * payment method selection field. It requires STATISTIK_INXPERTE_ZAHLUNGSART, with a new rights
 * list built on each read.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using TabelleZahlungsart = CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.TabelleZahlungsart;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Zahlungsart
{
    class GruppierungZahlungsart : StatistikSingleton<GruppierungZahlungsart>, IGruppierungsfeld, IIstRechteAbhaengig
    {
        /// <inheritdoc />
        public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.ZahlungsartId;

        /// <inheritdoc />
        public string Name => "Zahlungsart";

        /// <inheritdoc />
        public TabellenSpalteInfo GruppierungsSpalte
        {
            get
            {
                // Fetched from the shared payment method table instance each time the property is
                // read.
                return StatistikTabelle<TabelleZahlungsart>.Instance.ZahlungsartId;
            }
        }

        /// <summary>
        /// Constant German label for the no-value group.
        /// </summary>
        public string KeineAngabeText => "Keine Zahlungsart";



        public AuswahlZahlungsart Zahlungsart => StatistikSingleton<AuswahlZahlungsart>.Instance;

        /// <inheritdoc />
        public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>() { Recht.STATISTIK_INXPERTE_ZAHLUNGSART };
    }
}
