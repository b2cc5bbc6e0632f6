namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// <para>- Füge bitte nur eine &apos;KeyBase&apos;-Eigenschaft hinzu. Bei den anderen Properties bitte &apos;Nullable&apos;-Eigenschaft oder Default-Value beachten.
/// - If you add a &apos;KeyBase&apos;-Property, DO NOT ADD TGETTABLES, THIS IS REGISTRY COMPATIBILITY CODE IN THE SQL UPGRADE.
/// - DO NOT ADD PROPERTIES DIRECTLY TO THIS INTERFACE, ADD THEM TO THE CLASS OR INTERFACE.
/// - DO NOT COPY THIS INTERFACE, IMPLEMENT THIS INTERFACE.
/// - Note: this interface is split into multiple interface parts and marked with EntityBaseAttribute. The Converter library merges the interfaces again. This is necessary to maintain compatibility between shop and Wawi.
/// </para>
/// <para>Deprecated since Wawi 1.10: tZahlung</para>
/// </summary>
public interface ICylatroZahlungDto
{
    /// <summary>
    /// Bestell Key
    /// </summary>
    int? kBestellung { get; }

    /// <summary>
    /// Rechnung Key
    /// </summary>
    int? kRechnung { get; }

    /// <summary>
    /// Gutschrift Key
    /// </summary>
    int? kGutschrift { get; }

    /// <summary>
    /// Eingangsrechnung Key
    /// </summary>
    int? kEingangsrechnung { get; }

    /// <summary>
    /// Zahlungs Key
    /// </summary>
    int kZahlung { get; }

    /// <summary>
    ///  Gibt an, ob diese Zahlung ein Anzahlung ist
    /// </summary>
    bool IstAnzahlung { get; }

    /// <summary>
    /// Benutzer Key
    /// </summary>
    int? kBenutzer { get; }

    /// <summary>
    /// Betrag der Zahlung
    /// </summary>
    decimal fBetrag { get; }

    /// <summary>
    /// Datum der Zahlung
    /// </summary>
    /// <remarks>May be obsolete. Use kZahlungsabgleichUmsatz for determination of transactions's date instead if possible.</remarks>
    System.DateTime? dDatum { get; }

    /// <summary>
    /// Zahlungshinweis des Kunden
    /// </summary>
    string cHinweis { get; }

    /// <summary>
    /// Gibt an, ob die ZahlungsInfo schon exportiert wurde
    /// </summary>
    bool IstExport { get; }

    /// <summary>
    /// Einnahmekonto
    /// </summary>
    string cSKRManuell { get; }

    /// <summary>
    /// Intl. unique reference code of the transaction on the bank account
    /// </summary>
    string cExternalTransactionId { get; }

    /// <summary>
    /// Zahlungsartschlüssel
    /// </summary>
    int? kZahlungsart { get; }

    /// <summary>
    /// Zahlungsartname
    /// </summary>
    string cName { get; }

    /// <summary>
    /// Umsatz-Key
    /// </summary>
    int? kZahlungsabgleichUmsatz { get; }

    /// <summary>
    /// Zahlungstyp
    /// </summary>
    int nZahlungstyp { get; }

    /// <summary>
    /// Zuweisungstyp
    /// </summary>
    int nZuweisungstyp { get; }

    /// <summary>
    /// Zuweisungsinfo
    /// </summary>
    string cZuweisungsinfo { get; }

    /// <summary>
    /// Zuweisungswertung
    /// </summary>
    int? nZuweisungswertung { get; }
}
