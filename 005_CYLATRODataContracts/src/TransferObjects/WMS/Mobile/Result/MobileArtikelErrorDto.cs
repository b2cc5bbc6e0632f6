/*
 * Records an input error for one article at a position in the entered list. The only constructor
 * fixes ArtikelKey and ListIndex, and SpecifyError later fills in the resource name and text.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Result
{
    public class MobileArtikelErrorDto
    {
        public MobileArtikelErrorDto(ArtikelKey artikelKey, int listIndex)
        {
            ArtikelKey = artikelKey;
            ListIndex = listIndex;
        }

        [DataMember]
        public ArtikelKey ArtikelKey { get; set; }
        [DataMember]
        public int ListIndex { get; set; }
        [DataMember]
        public string ErrorRessource { get; set; }
        [DataMember]
        public string ErrorText { get; set; }
        /// <summary>
        /// Overwrites both error fields on every call. Until it is first called, both stay null.
        /// </summary>
        public void SpecifyError(string resourceName, string errorText)
        {
            ErrorRessource = resourceName;
            ErrorText = errorText;
        }
    }
}
