/*
 * Carries one named article detail as plain strings: a name, a custom name and the value.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel
{
    /// <summary>
    /// Key Value Objekt von Artikel
    /// </summary>
    
    public class MobileArtikelDetailDto
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public string CustomName { get; set; }
        [DataMember] public string Value { get; set; }
    }
}
