/*
 * Search filter carrying only a MathCondition and no operand values, unlike the
 * IMultiValueFilterDto filters in this folder.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "ArtikelAnzahlEbayLagerbestandFilterDto")]
    public class ArtikelAnzahlEbayLagerbestandFilterDto
    {
        [DataMember(Name = "Condition")]
        public MathCondition Condition { get; set; }
    }
}
