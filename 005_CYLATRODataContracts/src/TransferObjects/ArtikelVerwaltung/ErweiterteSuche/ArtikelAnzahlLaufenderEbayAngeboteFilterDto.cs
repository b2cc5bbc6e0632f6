/*
 * Search filter over a count, shaped like the other IMultiValueFilterDto filters: a MathCondition,
 * an int FirstOperand, and a nullable SecondOperand that stays null unless assigned.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "ArtikelAnzahlLaufenderEbayAngeboteFilterDto")]
    public class ArtikelAnzahlLaufenderEbayAngeboteFilterDto : IMultiValueFilterDto
    {
        [DataMember(Name = "Condition")]
        public MathCondition Condition { get; set; }

        [DataMember(Name = "FirstOperand")]
        public int FirstOperand { get; set; }

        [DataMember(Name = "SecondOperand")]
        public int? SecondOperand { get; set; }
    }
}
