/*
 * Combines a ContainsCondition with a set of FileType values named DateiTypen. Because it is an
 * ISet, each file type appears at most once.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract(Name = "HatArtikelDateiFilterDto")]
    [Serializable]
    public class HatArtikelDateiFilterDto
    {
        #region Properties

        [DataMember(Name = "Condition")]
        public ContainsCondition Condition { get; set; }

        [DataMember(Name = "DateiTypen")]
        public ISet<FileType> DateiTypen { get; set; }

        #endregion
    }
}
