using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

/// <summary>
/// Transferobjekt eines Kunden, wie es an Shopsysteme gesendet wird.
/// </summary>
[DataContract]
public class KundeDto
{
}
