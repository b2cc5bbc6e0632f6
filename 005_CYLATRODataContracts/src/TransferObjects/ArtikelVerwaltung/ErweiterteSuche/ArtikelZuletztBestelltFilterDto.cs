/*
 * IMultiValueFilterDto search filter built from a MathCondition and two int operands, the second
 * nullable, so single-value and two-value conditions share one shape.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "ArtikelZuletztBestelltFilterDto")]
    public class ArtikelZuletztBestelltFilterDto : IMultiValueFilterDto
    {
        [DataMember(Name = "Condition")]
        public MathCondition Condition { get; set; }

        [DataMember(Name = "FirstOperand")]
        public int FirstOperand { get; set; }

        [DataMember(Name = "SecondOperand")]
        public int? SecondOperand { get; set; }
    }
}
