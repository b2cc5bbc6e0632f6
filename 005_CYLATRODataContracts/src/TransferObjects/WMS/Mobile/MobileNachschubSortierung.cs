/*
 * Two sort modes, MengeUmzulagern (0) and Lagerplatzsortierung (1).
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile
{
    public enum MobileNachschubSortierung
    {
        MengeUmzulagern = 0,
        Lagerplatzsortierung = 1,
    }
}
