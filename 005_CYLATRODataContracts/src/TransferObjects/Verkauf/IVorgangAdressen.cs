namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Schnittstelle für die Adressen eines Verkaufsvorgangs; die Rechnungs- und Lieferadressen
/// kommen aus <see cref="IVorgangRechnungsAdressen"/> und <see cref="IVorgangLieferAdressen"/>.
/// </summary>
public interface IVorgangAdressen
{
}
