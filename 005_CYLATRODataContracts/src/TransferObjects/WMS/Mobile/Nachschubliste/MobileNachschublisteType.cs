/*
 * Three base list kinds at 0 to 2, and their Prio counterparts at 3 to 5 in the same order.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Nachschubliste
{
    public enum MobileNachschublisteType
    {
        Nachschub = 0,
        NurFehlbestand = 1,
        Fehlbestand = 2,
        NachschubPrio = 3,
        NurFehlbestandPrio = 4,
        FehlbestandPrio = 5,
    }
}
