using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

namespace CYLATRO.Data.Contracts.TransferObjects.Amazon.Buchungsdaten
{
    /// <summary>
    /// <para>Fehlercodes für VCS-Verarbeitungen.</para>
    /// <para>Caution! Never ever change any existing field values, only attach new ones or deprecate if necessary. Values are stored in wawu_vcs_queues.uVcsFehlerUpload.</para>
    /// </summary>
    public enum VcsFehlercode
    {
        /// <summary>
        /// Zero means no error, which is also the default value of an unset field.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_Kein")]
        None = 0,

        /// <summary>
        /// Generic code for failures that have no specific value.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_Unbekannt")]
        Unbekannt = 1,

        #region Fehlercodes 50xxx

        /// <summary>
        /// Es wurden keine Bestellpositionen zur Transaktion (ItemTransferType) in der eazybusiness-Datenbank gefunden.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_AmazonBestellPositionenNichtVorhanden")]
        AmazonBestellPositionenNichtVorhanden = 50001,

        /// <summary>
        /// Es wurden keine Positionen zur Transaktion in der eazybusiness-Datenbank gefunden.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_AuftragNichtUebernommenOderFehlendePositionsVerknuepfung")]
        AuftragNichtUebernommen = 50002,

        /// <summary>
        /// Der Währungsfaktor kann nicht bestimmt werden.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_WaehrungsfaktorNichtErmittelt")]
        WaehrungsfaktorNichtErmittelt = 50004,

        /// <summary>
        /// Es konnte keine Landeswährung für den Versandort ermittelt werden.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_VersandlandwaehrungNichtErmittelt")]
        VersandlandwaehrungNichtErmittelt = 50005,

        #endregion

        #region Fehlercodes 51xxx

        /// <summary>
        /// Positionen weisen unterschiedliche Werte im Feld Korrekturstatus auf.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_UnterschiedlicheIsInvoiceCorrected")]
        UnterschiedlicheIsInvoiceCorrected = 51001,

        /// <summary>
        /// Positionen weisen unterschiedliche Werte im Feld Transaktionsart auf.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_UnterschiedlicheTransactiontype")]
        UnterschiedlicheTransactiontype = 51002,

        /// <summary>
        /// Positionen weisen unterschiedliche Währungen auf.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_UnterschiedlicheWaehrungen")]
        UnterschiedlicheWaehrungen = 51003,

        /// <summary>
        /// Falls bereits ein Verweis vorhanden ist: Rechnung wurde nicht von eazybusiness erstellt.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_ExternerBelegVorhanden")]
        ExternerBelegVorhanden = 51004,

        /// <summary>
        /// [UNUSED] Falls bereits ein Verweis vorhanden ist: Für den externen Beleg exisitiert bereits ein eazybusiness-Beleg.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_WawiBelegVorhanden")]
        WawiBelegVorhanden = 51005,

        /// <summary>
        /// Innerhalb der Transaktion sind unterschiedliche Bestellnummern angegeben.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_UnterschiedlicheOrderIdsInnerhalbTransaktion")]
        UnterschiedlicheOrderIdsInnerhalbTransaktion = 51006,

        /// <summary>
        /// Datensatz wurde bereits verbucht.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_BelegnummerVergeben")]
        BelegnummerVergeben = 51007,

        /// <summary>
        /// Die Steuereinstellung konnte nicht ermittelt werden, da die Einstellungen für den USt-Export noch nicht für Amazon-VCS vorgenommen wurden.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_SteuereinstellungNichtErmittelt")]
        SteuereinstellungNichtErmittelt = 51008,

        #endregion

        #region Fehlercodes 61xxx

        /// <summary>
        /// Ungültiger Aufruf: KP-Schnittstelle aufgerufen ohne TransactionId oder InvoiceNumber.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_InvaliderAufrufTransaktionIdOderInvoiceNumberFehlt")]
        InvaliderAufrufTransaktionIdOderInvoiceNumberFehlt = 61001,
        /// <summary>
        /// Ungültiger Aufruf: KP-Schnittstelle aufgerufen ohne eazybusiness-User.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_InvaliderAufrufUserIdFehlt")]
        InvaliderAufrufUserIdFehlt = 61002,
        /// <summary>
        /// Wenn der Datensatz beim Aufruf der Wawi-Schnittstelle nicht gefunden wird. Tritt auf, wenn Anfrage synchron zur Wawi bearbeitet wird.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_PositionenNichtGefunden")]
        PositionenNichtGefunden = 61003,
        /// <summary>
        /// Ungültiger Aufruf: Wawi-Schnittstelle aufgerufen ohne eazybusiness-User.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_InvaliderAufrufUserIdFehlt")]
        InvaliderAufrufBenutzerFehlt = 61004,

        /// <summary>
        /// Der Datensatz soll nicht über die VCS Collect verarbeitet werden, da dieser in der VCS Lite abgearbeitet wird. Fehler hilft bei der Prüfung von parallelen Zugriffen durch Abrechnung Classic und VCS Lite im gleichen eazybusiness-Datenbank.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_AbrechnungDurchVcsLite")]
        AbrechnungDurchVcsLite = 61500,
        /// <summary>
        /// Verarbeitung wurde abgabrochen, da die VCS-Abrechnung für diese Kombination deaktiviert wurde.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_Buchungsdaten_Fehlercode_Description_VerarbeitungDeaktiviert")]
        VerarbeitungDeaktiviert = 61501,

        #endregion
    }
}
