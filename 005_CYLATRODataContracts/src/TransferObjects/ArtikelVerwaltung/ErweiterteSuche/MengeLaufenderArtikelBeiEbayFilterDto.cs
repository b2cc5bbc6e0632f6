/*
 * Implements IMultiValueFilterDto with a MathCondition, an int FirstOperand that is always
 * present, and a nullable SecondOperand that can stay null when only one operand is supplied.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "MengeLaufenderArtikelBeiEbayFilterDto")]
    [Serializable]
    public class MengeLaufenderArtikelBeiEbayFilterDto : IMultiValueFilterDto
    {
        #region Properties

        [DataMember(Name = "Condition")]
        public MathCondition Condition { get; set; }

        [DataMember(Name = "FirstOperand")]
        public int FirstOperand { get; set; }

        [DataMember(Name = "SecondOperand")]
        public int? SecondOperand { get; set; }

        #endregion
    }
}
