/*
 * Declares the contract for booking stock on warehouse places: moves, plus and minus bookings,
 * incoming goods, Zustand changes and serial-number handling, all passed as key types and DTOs.
 * Quantities are not typed alike: Umlagerung takes decimal, most bookings take double and
 * DeleteSeriennummern takes int. A caller holding 2.5 must therefore round or truncate it before
 * calling DeleteSeriennummern. MHD, charge, Lieferschein and Lieferdatum travel as plain strings,
 * so the types enforce no format for them.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Seriennummer;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung;
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung.ProofArtikel;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerPlatz;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileWarenBuchungDataGateway
    {
        MobileWarenBuchungSuccessfullDto GetArtikelByIdLagerPlatz(ArtikelKey artikelKey,
                                                                  WarenlagerKey warenlagerKey,
                                                                  WarenLagerPlatzKey warenLagerPlatzKey);

        /// <summary>
        /// The only member here whose quantity is a decimal, and it returns an int rather than a
        /// success DTO.
        /// </summary>
        int Umlagerung(WarenlagerKey warenlagerKey,
                       WarenLagerPlatzKey warenQuellLagerPlatzKey,
                       WarenLagerPlatzKey warenZielLagerPlatzKey,
                       BenutzerKey benutzerKey,
                       ArtikelKey artikelKey,
                       decimal menge,
                       string kommentar, string charge, string mhd);

        /// <summary>
        /// This overload and the next take no Artikel key and no quantity. They differ only in
        /// whether the target is a WarenLagerPlatzKey or a WarenlagerKey.
        /// </summary>
        int PlatzUmlagerung(WarenLagerPlatzKey warenQuellLagerPlatzKey, WarenLagerPlatzKey warenZielLagerPlatzKey, BenutzerKey benutzerKey, string kommentar);

        int PlatzUmlagerung(WarenLagerPlatzKey warenQuellLagerPlatzKey, WarenlagerKey zielLagerKey, BenutzerKey benutzerKey, string kommentar);

        /// <summary>
        /// Carries both the original and the new Artikel key, a RetourePosKey and the
        /// erzeugeWareneingang flag in a single call. Unlike the plus and minus bookings, it
        /// returns void.
        /// </summary>
        void ChangeArtikelZustand(WarenlagerKey warenlagerKey, WarenLagerPlatzKey lagerPlatzkey, BenutzerKey benutzerKey,
            ZustandKey zustandKey, ArtikelKey originalArtikelKey,
            ArtikelKey newArtikelKey, bool erzeugeWareneingang, string charge, string mhdString,
            RetourePosKey retourePos, double buchungsMenge, string kommentar);

        MobileWarenBuchungSuccessfullDto MinusbuchungOnWarenLagerPlatz(WarenlagerKey warenlagerKey,
                                                                       WarenLagerPlatzKey warenLagerPlatzKey,
                                                                       BenutzerKey benutzerKey,
                                                                       ArtikelKey artikelKey, double menge, string mhd,
                                                                       string charge, string kommentar);

        /// <summary>
        /// Unlike MinusbuchungOnWarenLagerPlatz, this receives quantity, MHD and charge bundled in
        /// a MobileSingleWarenBuchungDto, plus a serial-number flag and ekNetto.
        /// </summary>
        MobileWarenBuchungSuccessfullDto PlusbuchungOnWarenLagerPlatz
        (WarenlagerKey warenlagerKey,
         WarenLagerPlatzKey warenLagerPlatzKey,
         BenutzerKey userkey, MobileSingleWarenBuchungDto buchung, bool isSeriennummerArtikel, double ekNetto);

        MobileWarenBuchungSuccessfullDto GetArtikelByIdLagerPlatzChargeMhd(ArtikelKey artikelKey,
            WarenlagerKey warenlagerKey,
            WarenLagerPlatzKey warenLagerPlatzKey, string charge, string mhd);

        /// <summary>
        /// Returns a double and names the Artikel, quantity and Lieferant directly.
        /// FreierWareneingang below instead takes the article data packed in an artikel info DTO,
        /// together with a Warenlager key.
        /// </summary>
        double ErzeugeWareneingang(ArtikelKey artikelKey, double buchungMenge,
                                   WarenLagerPlatzKey warenLagerPlatzKey,
                                   LieferantenBestellungPosKey lieferantenBestellungPosKey,
                                   BenutzerKey benutzerKey, LieferantKey lieferantKey, string mhd,
                                   string charge, string kommentar, double ekNetto, string lieferschein, string lieferdatum, bool generateSerialNumbers);
        double FreierWareneingang(WarenlagerKey warenlagerKey,
            WarenLagerPlatzKey warenLagerPlatzKey,
            BenutzerKey benutzerkey,
            LieferantenBestellungPosKey lieferantenBestellungPosKey,
            MobileWarenBuchungArtikelInfoWithArtikelKeyDto artikelInfo, bool generateSerialNumbers, double ekNetto, string kommentar, string lieferscheinNr, string lieferdatum);

        void CheckBestellungKomplett(LieferantenBestellungKey lieferantenBestellungKey);

        void ArtikelAusStreckenlagerAusbuchen(LieferantenBestellungKey lieferantenBestellungKey, ArtikelKey artikelKey,
            double menge);

        /// <summary>
        /// The serial numbers and insgesammtGebuchteMenge are separate arguments, so nothing in the
        /// signature ties the list length, say three strings, to the quantity, say 3.0.
        /// </summary>
        void SaveSeriennummernInDb(List<string> seriennummern, ArtikelKey artikelKey,
                                   WarenlagerKey warenlagerKey, LieferantKey lieferantKey,
                                   double insgesammtGebuchteMenge);

        /// <summary>
        /// This list overload needs a Warenlager key, while the single-Artikel overload below takes
        /// none.
        /// </summary>
        List<MobileProofEinlagerungArtikelInfoDto> GetProofEinlagerungArtikelInfo(LieferantKey lieferantKey,
            LieferantenBestellungKey lieferantenBestellungKey, List<ArtikelKey> artikelKeys,
            WarenlagerKey warenlagerKey);

        MobileProofEinlagerungArtikelInfoDto GetProofEinlagerungArtikelInfo(LieferantKey lieferantKey,
            LieferantenBestellungKey lieferantenBestellungKey, ArtikelKey artikelKey);

        MobileProofMinusbuchungArtikelInfoDto GetProofArtikelZustandInfo(ArtikelKey artikelKey,
            WarenLagerPlatzKey warenLagerPlatzKey);

        /// <summary>
        /// Despite its name, the warenLagerPlatzKey parameter is a MobileWarenLagerPlatzDto, not a
        /// key, so the caller must hold the place DTO, for example one from
        /// GetWarenLagerPlatzByName.
        /// </summary>
        bool DarfLagerplatzGebuchtWerden(ArtikelKey artikelKey,
            MobileWarenLagerPlatzDto warenLagerPlatzKey, string charge, string mhd);

        MobileProofMinusbuchungArtikelInfoDto GetProofMinusbuchungArtikelInfo(ArtikelKey artikelKey,
            WarenLagerPlatzKey warenLagerPlatzKey);

        MobileProofArtikelInfoByArtikelKeyDto GetProofArtikelInfo(ArtikelKey artikelKey);
        void DeleteSeriennummern(int menge, ArtikelKey artikelKey, WarenlagerKey warenlagerKey);
        /// <summary>
        /// Takes the entered serial numbers together with an original and a new Artikel key, like
        /// ChangeArtikelZustand, and returns an int.
        /// </summary>
        int ChangeSeriennummern(List<MobileEnteredSeriennummerDto> seriennummern, WarenlagerKey warenlagerKey,
            ArtikelKey originalArtikelKey, ArtikelKey newArtikelKey);

        void ChangeRetourePos(RetourePosKey retourePosKey, ZustandKey zustandKey, string kommentar, double buchungsMenge);

        double GetMengeAufWarenlagerplatz(WarenLagerPlatzKey warenQuellLagerPlatzKey, WarenlagerKey warenQuellLagerKey);
    }
}
