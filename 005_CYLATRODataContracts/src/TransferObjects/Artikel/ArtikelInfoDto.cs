using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.Artikel;

/// <summary>
/// Transferobjekt mit den Informationen zu einem Artikel.
/// </summary>
[DataContract]
public class ArtikelInfoDto
{
}
