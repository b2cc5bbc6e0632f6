namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;
/// <summary>
/// Import- / Exportinterface für Stornogrund
/// - Füge bitte nur eine 'KeyBase'-Eigenschaft hinzu. Bei den anderen Properties bitte 'Nullable'-Eigenschaft oder Default-Value beachten.
/// - If you add a 'KeyBase'-Property, DO NOT ADD TGETTABLES, THIS IS REGISTRY COMPATIBILITY CODE IN THE SQL UPGRADE.
/// - DO NOT ADD PROPERTIES DIRECTLY TO THIS INTERFACE, ADD THEM TO THE CLASS OR INTERFACE.
/// - DO NOT COPY THIS INTERFACE, IMPLEMENT THIS INTERFACE.
/// - Note: this interface is split into multiple interface parts and marked with EntityBaseAttribute. The Converter library merges the interfaces again. This is necessary to maintain compatibility between shop and Wawi.
/// </summary>
public interface IStornogrund
{
    /// <summary>
    /// Nachricht ist zwingend erforderlich
    /// </summary>
    bool IstKommentarErforderlich { get; }
}
