/*
 * Identifies eight detail tabs by explicit values 0 to 7. EnumMember on each member means contract
 * serialization writes the member name, so renaming a member changes the serialized data.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "ArtikelVerwaltungDetailTabIdentifier")]
    [Serializable]
    public enum ArtikelVerwaltungDetailTabIdentifier
    {
        [EnumMember]
        Bestand = 0,

        [EnumMember]
        Lieferanten = 1,

        [EnumMember]
        LinkedArtikel = 2,

        [EnumMember]
        Preise = 3,

        [EnumMember]
        Eigenschaften = 4,

        [EnumMember]
        EbayVorlagen = 5,

        [EnumMember]
        Sonderpreise = 6,

        [EnumMember]
        CustomerQueries = 7
    }
}
