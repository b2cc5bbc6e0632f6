/*
 * Holds the WarenLagerPlatz key and name, ErfolgreichGebuchteMenge, the ErfolgreichGebucht entries
 * and a list of MobileArtikelErrorDto input errors.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Result
{
    public class MobileSammelBuchungResultDto
    {
        /// <summary>
        /// Sets nothing, so both lists start null and must be assigned before anything is added to
        /// them.
        /// </summary>
        public MobileSammelBuchungResultDto() { }
        public MobileSammelBuchungResultDto(WarenLagerPlatzKey warenLagerPlatzKey, string warenLagerPlatzName, double erfolgreichGebuchteMenge,
            List<WarenBuchung.MobileArtikelBuchungSuccesfullDto> erfolgreichGebucht)
        {
            ErfolgreichGebuchteMenge = erfolgreichGebuchteMenge;
            WarenLagerPlatzKey = warenLagerPlatzKey;
            WarenLagerPlatzName = warenLagerPlatzName;
            // Starts with a fresh empty error list, so callers can add MobileArtikelErrorDto
            // entries without a null check.
            FehlerBeiArtikelEingabe = new List<MobileArtikelErrorDto>();
            // Stores the caller's list reference rather than a copy, so later changes to that list
            // show up here.
            ErfolgreichGebucht = erfolgreichGebucht;
        }

        [DataMember]
        public double ErfolgreichGebuchteMenge { get; set; }

        [DataMember]
        public WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }

        [DataMember]
        public string WarenLagerPlatzName { get; set; }

        [DataMember]
        public List<MobileArtikelErrorDto> FehlerBeiArtikelEingabe { get; set; }

        [DataMember]
        public List<WarenBuchung.MobileArtikelBuchungSuccesfullDto> ErfolgreichGebucht { get; set; }
    }
}
