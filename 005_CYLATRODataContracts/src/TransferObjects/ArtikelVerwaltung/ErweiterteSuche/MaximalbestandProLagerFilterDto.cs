/*
 * Pairs a ContainsCondition with a list of selected WarenlagerKey values, without the
 * MathCondition and quantity that the MengeProLager variant adds.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Keys;

    [DataContract(Name = "MaximalbestandProLagerFilterDto")]
    [Serializable]
    public class MaximalbestandProLagerFilterDto
    {
        #region Properties

        [DataMember(Name = "Condition")]
        public ContainsCondition Condition { get; set; }

        [DataMember(Name = "SelectedWarenlager")]
        public IList<WarenlagerKey> SelectedWarenlager { get; set; }

        #endregion
    }
}
