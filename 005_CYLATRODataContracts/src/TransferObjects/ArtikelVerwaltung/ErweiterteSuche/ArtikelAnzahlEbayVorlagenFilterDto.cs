/*
 * Numeric search filter implementing IMultiValueFilterDto. It holds a MathCondition, a required
 * int first operand and a nullable second operand, which defaults to null when left unset.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "ArtikelAnzahlEbayVorlagenFilterDto")]
    public class ArtikelAnzahlEbayVorlagenFilterDto : IMultiValueFilterDto
    {
        [DataMember(Name = "Condition")]
        public MathCondition Condition { get; set; }

        [DataMember(Name = "FirstOperand")]
        public int FirstOperand { get; set; }

        [DataMember(Name = "SecondOperand")]
        public int? SecondOperand { get; set; }
    }
}
