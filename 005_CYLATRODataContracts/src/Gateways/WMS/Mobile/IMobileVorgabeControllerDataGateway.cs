/*
 * Declares reading, changing and deleting a MobileVorgabeDto for an Artikel within a Warenlager.
 * The two change methods differ only in whether they take a Bereich DTO or a Platz DTO, and both
 * return the resulting Vorgabe.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Vorgabe;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerBereich;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerPlatz;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileVorgabeControllerDataGateway
    {
        MobileVorgabeDto GetVorgabeFromArtikel(ArtikelKey artikelKey, WarenlagerKey warenlagerKey);
        MobileVorgabeDto ChangeLagerBereichVorgabeFromArtikel(ArtikelKey artikelKey, WarenlagerKey warenlagerKey, MobileWarenLagerBereichDto bereich);
        MobileVorgabeDto ChangeLagerPlatzVorgabeFromArtikel(ArtikelKey artikelKey, WarenlagerKey warenlagerKey, MobileWarenLagerPlatzDto lagerPlatz);
        /// <summary>
        /// Takes the Vorgabe DTO itself rather than keys, so the caller needs one, such as a DTO
        /// returned by the methods above.
        /// </summary>
        void DeleteVorgabeFromArtikel(MobileVorgabeDto vorgabe);
    }
}
