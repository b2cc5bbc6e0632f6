/*
 * Holds selected WarenlagerKey values, a MathCondition and an integer Menge. Since Menge is not
 * nullable, an unset filter carries 0 rather than no value.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Keys;

    [DataContract(Name = "MindestbestandMengeProLagerFilterDto")]
    [Serializable]
    public class MindestbestandMengeProLagerFilterDto
    {
        #region Properties

        [DataMember(Name = "SelectedWarenlager")]
        public IList<WarenlagerKey> SelectedWarenlager { get; set; }

        [DataMember(Name = "Condition")]
        public MathCondition Condition { get; set; }

        [DataMember(Name = "Menge")]
        public int Menge { get; set; }

        #endregion
    }
}
