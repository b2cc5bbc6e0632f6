/*
 * Declares the two stock bookings on a storage place, a minus and a plus. Both take the same five
 * arguments and return a MobileWarenBuchungSuccessfullDto.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileWarenBuchungControllerDataGateway
    {
        MobileWarenBuchungSuccessfullDto MinusbuchungOnWarenLagerPlatz(WarenlagerKey warenlagerKey,
            ArtikelKey artikelKey, WarenLagerPlatzKey warenLagerPlatzKey, BenutzerKey userkey,
            MobileWarenBuchungDto buchung);

        /// <summary>
        /// The third parameter, warenlagerKey1, is a WarenLagerPlatzKey in the same position as in
        /// MinusbuchungOnWarenLagerPlatz, so both calls take their arguments in the same order.
        /// </summary>
        MobileWarenBuchungSuccessfullDto PlusbuchungOnWarenLagerPlatz(WarenlagerKey warenlagerKey,
            ArtikelKey artikelKey, WarenLagerPlatzKey warenlagerKey1, BenutzerKey userkey,
            MobileWarenBuchungDto buchung);
    }
}
