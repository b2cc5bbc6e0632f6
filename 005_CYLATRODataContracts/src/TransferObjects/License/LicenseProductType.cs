namespace CYLATRO.Data.Contracts.TransferObjects.License;

/// <summary>
/// Values are explicit and skip 8, 18 and 22 to 24, so no new product may take an already used
/// number.
/// </summary>
public enum LicenseProductType
{
    // <summary>
    // Dummy only
    // </summary>
    APP_DUMMY = 0,
    // <summary>
    // WMS Lagerverwaltung
    // </summary>
    APP_WMS = 1,
    // <summary>
    // WMS Mobile MDE
    // </summary>
    APP_WMS_MDE = 2,
    // <summary>
    // WMS mobiler Retourenkontrollplatz
    // </summary>
    APP_WMS_RK = 3,
    // <summary>
    // WMS mobiler Verpackungsplatz
    // </summary>
    APP_WMS_VB = 4,
    // <summary>
    // WMS MHD
    // </summary>
    APP_WMS_MHD = 5,
    // <summary>
    // Packtisch
    // </summary>
    APP_PACK = 6,
    // <summary>
    // Multishopverwaltung
    // </summary>
    APP_MULTISHOP2 = 7,
    // <summary>
    // Mobiler Packtisch
    // </summary>
    APP_WMS_MOBILER_PACKTISCH = 9,
    // <summary>
    // CYLATRO-Connector
    // </summary>
    APP_CONNECTOR = 10,
    // <summary>
    // Marktanalyse
    // </summary>
    APP_MARKTANALYSE = 11,
    // <summary>
    // Zahlungsabgleich HBCI
    // </summary>
    APP_ZAHLUNGSABGLEICH_HBCI = 12,
    // <summary>
    // Zahlungsabgleich PayPal
    // </summary>
    APP_ZAHLUNGSABGLEICH_PAYPAL = 13,
    // <summary>
    // Fulfillment
    // </summary>
    APP_FULFILLMENT = 14,
    // <summary>
    // Packtisch
    // </summary>
    APP_SHIPPING = 15,
    // <summary>
    // Tracking
    // </summary>
    APP_TRACKING = 16,
    // <summary>
    // WMS Massenauslieferung
    // </summary>
    APP_WMS_MASSENAUSLIEFERUNG = 17,
    // <summary>
    // Waagenanbindung
    // </summary>
    APP_WAAGENANBINDUNG = 19,
    // <summary>
    // CYLATRO-POS
    // </summary>
    APP_POS = 20,
    // <summary>
    // Subsetverwaltung
    // </summary>
    APP_SUBSET_MANAGEMENT = 21,
    // <summary>
    // Produktionsmanagement Basic
    // </summary>
    APP_PLAN_PRODUCE_BASE = 25,
    // <summary>
    // WAWI Cockpit Anbindung
    // </summary>
    APP_WORKBENCH_SYSTEM = 26,
    // <summary>
    // Vollwertiger Shop-Client
    // </summary>
    FullfeaturedShopclient = 27,
}
