/*
 * Pick-list states with gapped values that rise from Schwebend (5) through Angelegt,
 * InBearbeitung, Gepickt and InBox to Abgeschlossen (40).
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile
{
    public enum MobilePicklistenStatus
    {
        Schwebend = 5,
        Angelegt = 10,
        InBearbeitung = 11,
        Gepickt = 20,
        InBox = 30,
        Abgeschlossen = 40,
    }
}
