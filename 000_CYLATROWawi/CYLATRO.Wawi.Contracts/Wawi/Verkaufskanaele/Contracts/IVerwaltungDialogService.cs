using CYLATRO.Data.Contracts.TransferObjects.Distribution;

namespace CYLATRO.Wawi.Verkaufskanaele.Contracts;

/// <summary>
/// Opens the management dialog of the sales channels, for one channel type or all of them.
/// </summary>
public interface IVerwaltungDialogService
{
    void ShowDialog(DistributionType distributionType);
}
