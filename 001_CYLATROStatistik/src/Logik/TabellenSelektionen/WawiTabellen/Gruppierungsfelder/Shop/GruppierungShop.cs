/*
 * Describes grouping statistics by shop as one shared instance. It takes ShopId of the shop table
 * as grouping column, has a fixed no-value label and exposes the shop selection field. It requires
 * STATISTIK_INXPERTE_SHOP, with a new rights list built on each read.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using TabelleShop = CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.TabelleShop;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Shop
{
    class GruppierungShop : StatistikSingleton<GruppierungShop>, IGruppierungsfeld, IIstRechteAbhaengig
    {
        /// <inheritdoc />
        public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.ShopId;

        /// <inheritdoc />
        public string Name => "Shop";

        /// <inheritdoc />
        public TabellenSpalteInfo GruppierungsSpalte
        {
            get
            {
                // Fetched from the shared shop table instance each time the property is read.
                return StatistikTabelle<TabelleShop>.Instance.ShopId;
            }
        }

        /// <summary>
        /// Constant German label for the no-value group.
        /// </summary>
        public string KeineAngabeText => "Kein Shop";


        public AuswahlShop ShopName => StatistikSingleton<AuswahlShop>.Instance;

        /// <inheritdoc />
        public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>() { Recht.STATISTIK_INXPERTE_SHOP };
    }
}
