/*
 * Carries a reduced view of a pick-list template, holding its key under the name PicklisteVorlage
 * along with name, type, QuickSlot and comment; with no constructor, every member starts at its
 * default.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
    using CYLATRO.Data.Contracts.Keys;
    using System.Runtime.Serialization;

    public class PicklistenvorlagenVerwaltenListDto
    {
        
        [DataMember]
        public PicklisteVorlageKey PicklisteVorlage{get;set;}
        [DataMember]
        public string Name{get; set;}
        [DataMember]
        public PicklistenTyp Typ{get; set;}
        [DataMember]
        public int QuickSlot{get; set;}
        [DataMember]
        public string Kommentar { get; set; }
    }
}
