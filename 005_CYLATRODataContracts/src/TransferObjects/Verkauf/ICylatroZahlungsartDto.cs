namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// - Füge bitte nur eine &apos;KeyBase&apos;-Eigenschaft hinzu. Bei den anderen Properties bitte &apos;Nullable&apos;-Eigenschaft oder Default-Value beachten.
/// - If you add a &apos;KeyBase&apos;-Property, DO NOT ADD TGETTABLES, THIS IS REGISTRY COMPATIBILITY CODE IN THE SQL UPGRADE.
/// - DO NOT ADD PROPERTIES DIRECTLY TO THIS INTERFACE, ADD THEM TO THE CLASS OR INTERFACE.
/// - DO NOT COPY THIS INTERFACE, IMPLEMENT THIS INTERFACE.
/// - Note: this interface is split into multiple interface parts and marked with EntityBaseAttribute. The Converter library merges the interfaces again. This is necessary to maintain compatibility between shop and Wawi.
/// </summary>
public interface ICylatroZahlungsartDto
{
    /// <summary>
    /// Schlüssel der Zahlungsart
    /// </summary>
    int kZahlungsart { get; }

    /// <summary>
    /// (Technischer) Name der Zahlungsart
    /// </summary>
    string cName { get; }

    /// <summary>
    /// Zugeordnetes Konto
    /// </summary>
    string cKonto { get; }

    /// <summary>
    /// Aktivierung der Zahlungsart
    /// </summary>
    bool nAktiv { get; }

    /// <summary>
    /// Name, der in Auftragsmaske angezeigt wird, bei fehlender lokalisierung
    /// </summary>
    string Displayname { get; }
}
