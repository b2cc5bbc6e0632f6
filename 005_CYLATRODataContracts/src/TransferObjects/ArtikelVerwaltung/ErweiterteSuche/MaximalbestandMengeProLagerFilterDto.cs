/*
 * Holds a list of WarenlagerKey values, a MathCondition and the integer Menge that goes with it.
 * Menge is a plain int, so it defaults to 0 when never set and cannot be marked as absent.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Keys;

    [DataContract(Name = "MaximalbestandMengeProLagerFilterDto")]
    [Serializable]
    public class MaximalbestandMengeProLagerFilterDto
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
