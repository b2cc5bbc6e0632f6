/*
 * Adds a LieferantenBestellungKey and LieferantenBestellungNr to the fields inherited from
 * MobileSammelBuchungResultDto.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Result
{
    public class MobileFreierWareneinganResultDto : MobileSammelBuchungResultDto
    {
        /// <summary>
        /// Leaves every property at its default, including a null FehlerBeiArtikelEingabe, because
        /// the base parameterless constructor sets nothing either.
        /// </summary>
        public MobileFreierWareneinganResultDto()
        {

        }

        /// <summary>
        /// Forwards the place, quantity and success list to the base constructor, which runs first
        /// and creates the empty error list. The two LieferantenBestellung values are set after
        /// that.
        /// </summary>
        public MobileFreierWareneinganResultDto(LieferantenBestellungKey lieferantenBestellungKey, string lieferantenBestellungNr, WarenLagerPlatzKey warenLagerPlatzKey, string warenLagerPlatzName, double erfolgreichGebuchteMenge,
            List<WarenBuchung.MobileArtikelBuchungSuccesfullDto> erfolgreichGebucht) : base(warenLagerPlatzKey, warenLagerPlatzName, erfolgreichGebuchteMenge, erfolgreichGebucht)
        {
            LieferantenBestellungKey = lieferantenBestellungKey;
            LieferantenBestellungNr = lieferantenBestellungNr;
        }

        [DataMember]
        public LieferantenBestellungKey LieferantenBestellungKey { get; set; }

        [DataMember]
        public string LieferantenBestellungNr { get; set; }
    }
}
