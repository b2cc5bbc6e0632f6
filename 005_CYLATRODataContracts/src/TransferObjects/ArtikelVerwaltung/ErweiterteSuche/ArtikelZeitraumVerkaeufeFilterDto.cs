/*
 * Search filter over sales in a period: a look-back span in days, an ArtikelBestandFields
 * selector, a MathCondition and one int Menge. Unlike the IMultiValueFilterDto filters, it has no
 * second operand.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "ArtikelZeitraumVerkaeufeFilterDto")]
    public class ArtikelZeitraumVerkaeufeFilterDto
    {
        [DataMember(Name = "AmountDaysToLookBack")]
        public int AmountDaysToLookBack { get; set; }

        [DataMember(Name = "ArtikelBestandFields")]
        public ArtikelBestandFields ArtikelBestandFields { get; set; }

        [DataMember(Name = "Condition")]
        public MathCondition Condition { get; set; }

        [DataMember(Name = "Menge")]
        public int Menge { get; set; }
    }
}
