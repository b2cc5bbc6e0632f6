namespace CYLATRO.Wawi.Sync.Core.Services.WawiServices;

/// <summary>
/// The filter of the POS sync queue; 0 means all branches, registers or steps.
/// </summary>
public class PosQueueSearchSettings
{
    public string FilterString { get; set; }

    public int ShopId { get; set; }

    public int SubShopId { get; set; }

    public int FailedStep { get; set; }
}
