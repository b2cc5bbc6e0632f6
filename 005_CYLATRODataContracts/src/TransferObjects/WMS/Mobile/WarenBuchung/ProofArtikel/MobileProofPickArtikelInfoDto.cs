/*
 * Extends MobileProofMinusbuchungArtikelInfoDto with the data of the Pickliste position being
 * checked. AssignValuesFromObject copies that data from another instance after the base class has
 * copied its own fields.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung.ProofArtikel
{
    public class MobileProofPickArtikelInfoDto : MobileProofMinusbuchungArtikelInfoDto
    {
        public WarenLagerPlatzKey PicklistenPosWarenlagerPlatzKey { get; set; }
        public PicklisteKey PicklisteKey { get; set; }
        public double PicklistePosMenge { get; set; }
        public string PicklistenPosWarenlagerPlatzName { get; set; }
        public bool IstArtikelKorrekt { get; set; }
        public PicklistePosKey PicklistePosKey { get; set; }

        /// <summary>
        /// Calls the base copy first, so inherited fields are filled before the pick-specific ones
        /// are.
        /// </summary>
        public override void AssignValuesFromObject(MobileProofArtikelInfoByArtikelKeyDto mobileProofArtikelInfoByArtikelKeyDto)
        {
            base.AssignValuesFromObject(mobileProofArtikelInfoByArtikelKeyDto);
            // The type pattern fails for any other type and for null, so in those cases the six
            // pick fields keep their current values.
            if (mobileProofArtikelInfoByArtikelKeyDto is MobileProofPickArtikelInfoDto mobileProofPickArtikelInfoDto)
            {
                PicklistePosKey = mobileProofPickArtikelInfoDto.PicklistePosKey;
                PicklisteKey = mobileProofPickArtikelInfoDto.PicklisteKey;
                PicklistePosMenge = mobileProofPickArtikelInfoDto.PicklistePosMenge;
                PicklistenPosWarenlagerPlatzName = mobileProofPickArtikelInfoDto.PicklistenPosWarenlagerPlatzName;
                PicklistenPosWarenlagerPlatzKey = mobileProofPickArtikelInfoDto.PicklistenPosWarenlagerPlatzKey;
                IstArtikelKorrekt = mobileProofPickArtikelInfoDto.IstArtikelKorrekt;
            }
        }
    }
}
