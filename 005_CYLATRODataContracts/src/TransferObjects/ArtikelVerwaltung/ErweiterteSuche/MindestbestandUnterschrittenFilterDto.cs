/*
 * Carries just the list of selected WarenlagerKey values, with no condition or quantity. The list
 * stays null until a caller assigns it.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Keys;

    [DataContract(Name = "MindestbestandUnterschrittenFilterDto")]
    [Serializable]
    public class MindestbestandUnterschrittenFilterDto
    {
        #region Properties

        [DataMember(Name = "SelectedWarenlager")]
        public IList<WarenlagerKey> SelectedWarenlager { get; set; }

        #endregion
    }
}
