/*
 * IMultiValueFilterDto search filter with a MathCondition, a mandatory int FirstOperand and an
 * optional int? SecondOperand. It is serializable both as a binary and as a data contract.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "ArtikelErstelltFilterDto")]
    public class ArtikelErstelltFilterDto : IMultiValueFilterDto
    {
        [DataMember(Name = "Condition")]
        public MathCondition Condition { get; set; }

        [DataMember(Name = "FirstOperand")]
        public int FirstOperand { get; set; }

        [DataMember(Name = "SecondOperand")]
        public int? SecondOperand { get; set; }
    }
}
