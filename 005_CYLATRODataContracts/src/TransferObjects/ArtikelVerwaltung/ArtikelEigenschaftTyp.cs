/*
 * Three members with fixed values 0, 1 and 2, and no serialization attributes.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    public enum ArtikelEigenschaftTyp
    {
        Attribut = 0,

        Merkmal = 1,

        EigenesFeld = 2
    }
}
