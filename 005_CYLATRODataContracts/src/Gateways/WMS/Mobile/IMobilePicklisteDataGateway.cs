/*
 * Declares the data-access contract for Pickliste records, their positions and templates, and the
 * bookings tied to them in the mobile WMS code. It holds no implementation. Most members take
 * typed key objects and return transfer objects, lists of them, a key, a bool or an int, so
 * implementations and callers meet only through these types. The interface fixes no call order, so
 * any sequence a caller needs comes from the implementation.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Picklisten;
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.BoxPlatz;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Result;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung.ProofArtikel;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Bestellung;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobilePicklisteDataGateway
    {
        List<MobilePicklisteDto> GetAllPicklistenStatusOffen(WarenlagerKey warenlagerKey);

        List<MobilePicklisteDto> GetAllPicklistenStatusBoxenFertig(WarenlagerKey warenlagerKey);

        List<MobilePicklistenVorlageDto> GetAllPicklistenVorlagen(WarenlagerKey warenlagerKey, bool istVersandboxenProzess);

        List<MobilePicklistenVorlageDto> GetAllPicklistenVorlagenRoKo(WarenlagerKey warenlagerKey);

        MobilePicklistenVorlageDto GetPicklistenVorlage(WarenlagerKey warenlagerKey,
                                                        PicklisteVorlageKey picklisteVorlageKey);

        /// <summary>
        /// Takes the Pickliste identifier as a plain string, while the overload below takes a
        /// PicklisteKey, so a caller holding only the string form need not build a key first.
        /// </summary>
        MobilePicklisteDto GetPickliste(WarenlagerKey warenlagerKey, string picklisteKey);

        MobilePicklisteDto GetPickliste(WarenlagerKey warenlagerKey, PicklisteKey picklisteKey);

        MobilePicklisteDto GetKommissionierwagenPickliste(WarenLagerPlatzKey kommissionierwagenKey,
            WarenlagerKey warenlagerKey);

        List<MobilePicklistenPosDto> GetKommissionierwagenPicklistenPositionen(PicklisteKey picklisteKey,
                                                                               WarenLagerPlatzKey kommissionierwagenKey);

        /// <summary>
        /// Takes a single string rather than a typed key, and by its parameter name it may carry
        /// either of two kinds of number.
        /// </summary>
        MobileBestellungDto GetBestellungByNumber(string picklisteOrBestellNr);

        List<MobilePicklistenVorlageDto> GetAufragsPicklistenVorlage(WarenlagerKey warenlagerKey, AuftragKey auftragKey,
                                                                     bool istFirstAuftragsPicklistenVorlageVerwenden);

        /// <summary>
        /// The quantity arrives as a double and MHD and charge as plain strings, so the types
        /// enforce no format for them. The box target is given both as a BoxPlatzKey and by the
        /// pickArtikelInBox flag.
        /// </summary>
        MobileWarenBuchungSuccessfullDto PickArtikel(double menge,
                                                     BenutzerKey benutzerKey,
                                                     MobileProofPickArtikelInfoDto artikelPickInfo,
                                                     string mhd,
                                                     string charge,
                                                     BoxPlatzKey boxPlatzKey,
                                                     bool pickArtikelInBox, AuftragKey picklistenPosAuftragKey);

        /// <summary>
        /// Shares its parameter list and result type with Ueberspringen below, so callers build the
        /// arguments and read the result the same way for both.
        /// </summary>
        MobileChangePicklisteResultDto NeuReservieren(PicklisteKey picklisteKey, WarenLagerPlatzKey warenLagerPlatzKey,
                                                      ArtikelKey artikelKey, BenutzerKey benutzerKey);

        MobileChangePicklisteResultDto Ueberspringen(PicklisteKey picklisteKey, WarenLagerPlatzKey warenLagerPlatzKey,
                                                     ArtikelKey artikelKey, BenutzerKey benutzerKey);

        /// <summary>
        /// Returns void, like the other Execute and CreatePickByLight members, so a caller gets no
        /// outcome value back from any of them.
        /// </summary>
        void ExecutePickWorkflow(PicklistePosKey picklistePosKey);

        void ExecuteBestellungGesplittetWorkflow(PicklisteKey picklisteKey, AuftragKey bestellungKey,
                                                 BoxPlatzKey boxPlatzKey);

        void CreatePickByLightForPicklistePlaetze(BenutzerKey benutzerKey, PicklisteKey picklisteKey);

        void CreatePickByLightForPicklisteBoxen(BenutzerKey benutzerKey, PicklisteKey picklisteKey);

        /// <summary>
        /// Passes both places as strings, not as WarenLagerPlatzKey values as most place parameters
        /// in this interface are.
        /// </summary>
        void SetAktivPlatzForPickbyLightLight(BenutzerKey benutzerKey, string aktivWarenlagerPlatz, string nextAktivWarenlagerPlatz);

        MobileChangePicklisteResultDto DeletePicklistePos(PicklisteKey picklisteKey, WarenLagerPlatzKey warenLagerPlatzKey,
                                                          ArtikelKey artikelKey);

        MobileWarenBuchungSuccessfullDto Ausbuchen(ArtikelKey artikelKey, WarenLagerPlatzKey warenLagerPlatzKey,
                                                   WarenlagerKey warenlagerKey, BenutzerKey benutzerKey, string komentar, bool isFehlmenge);

        List<MobilePicklistenArtikelInBoxDto> BoxenFuellenList(PicklisteKey picklisteKey);

        MobileProofPickArtikelInfoDto GetArtikelPickInfo(PicklisteKey picklisteKey, string artikelNr);

        MobileBoxPlatzDto GetVersandBox(PicklistePosKey picklistePosKey, WarenlagerKey warenlagerKey);

        List<MobilePicklistenPosDto> GetPicklistenPositionen(PicklisteKey picklisteKey);

        List<MobileBoxenFuellenPosDto> GetBoxenFuellenPositionen(WarenlagerKey warenlagerKey, PicklisteKey picklisteKey);

        MobilePicklistenPosDto GetPicklistenPosition(PicklisteKey picklisteKey, PicklistePosKey picklistePosKey);

        /// <summary>
        /// Has the same lookup shape as GetPicklistenPosition with a Kommissionierwagen key added,
        /// matching how GetKommissionierwagenPicklistenPositionen pairs with
        /// GetPicklistenPositionen.
        /// </summary>
        MobilePicklistenPosDto GetKommissionierwagenPicklistenPosition(PicklisteKey picklisteKey, PicklistePosKey picklistePosKey,
            WarenLagerPlatzKey kommissionierwagenKey);

        void ExecutePicklistenWorkflow(PicklisteKey picklisteKey);

        /// <summary>
        /// Takes the place as a raw int rather than a WarenLagerPlatzKey and also returns an int,
        /// so the caller must supply the numeric identifier itself.
        /// </summary>
        int GetOrCreateLhm(WarenlagerKey warenlagerKey, PicklisteKey picklisteKey, int warenlagerPlatzKey);

        int GetAnzahlBestellungenFromPickliste(PicklisteKey picklisteKey);

        List<MobileArtikelAufWarenLagerPlatzItem> GetArtikelOnWarenLagerPlatz(ArtikelKey artikelKey, WarenLagerPlatzKey warenLagerPlatzKey);

        /// <summary>
        /// Returns only a PicklisteVorlageKey, so a caller that wants the copied data fetches it
        /// afterwards, for example with GetPicklistenVorlage and the same Warenlager key.
        /// </summary>
        PicklisteVorlageKey CopyPicklistenVorlage(PicklisteVorlageKey picklisteVorlageKey,
            AuftragKey bestellungKey,
            WarenLagerPlatzKey pickwagenKey,
            WarenlagerKey warenlagerKey, BenutzerKey benutzerKey);

        /// <summary>
        /// RoKo is chosen here by the isRoKo flag, whereas RoKo templates are listed by the
        /// separate GetAllPicklistenVorlagenRoKo method. The outcome comes back as an error DTO.
        /// </summary>
        MobilePicklisteReservierenErrorDto ArtikelReservierenForPickliste(PicklisteVorlageKey picklisteVorlageKey,
                                                                          BenutzerKey benutzerKey,
                                                                          WarenlagerKey warenlagerKey,
                                                                          WarenLagerPlatzKey pickwagenKey, bool isRoKo);

        List<MobilePickBestellungDto> GetBestellungDetails(PicklisteKey picklisteKey, ArtikelKey artikelKey,
            WarenLagerPlatzKey platzKey);

        bool DeleteWms2Light(PicklisteKey picklisteKey);

        MobileProofPickArtikelInBoxInfoDto GetBoxenFuellenPicklistenPosition(PicklisteKey picklisteKey,
            AuftragKey bestellungKey,
            ArtikelKey artikelKey,
            WarenlagerKey warenlagerKey);

        bool PicklisteContainsDigitalVouchersOnly(PicklisteKey picklisteKey);
    }
}
