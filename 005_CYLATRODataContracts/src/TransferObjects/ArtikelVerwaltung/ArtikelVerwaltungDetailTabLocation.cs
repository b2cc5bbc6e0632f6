/*
 * Two-value contract enum, Left = 0 and Right = 1, serialized by member name through EnumMember.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "ArtikelVerwaltungDetailTabLocation")]
    [Serializable]
    public enum ArtikelVerwaltungDetailTabLocation
    {
        [EnumMember]
        Left = 0,

        [EnumMember]
        Right = 1
    }
}
