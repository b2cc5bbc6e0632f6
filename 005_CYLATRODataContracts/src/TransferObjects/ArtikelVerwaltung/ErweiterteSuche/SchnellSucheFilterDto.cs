/*
 * Holds search settings: the expression, the fields to search, the operator, the region, a
 * selected category key and label ids. It is serialized under the contract name SuchFilterSettings
 * rather than the class name. The parameterless constructor delegates to the six-argument one, so
 * both paths run the same checks.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Keys;

    [DataContract(Name = "SuchFilterSettings")]
    [Serializable]
    public class SchnellSucheFilterDto
    {
        #region Constructors

        public SchnellSucheFilterDto(string searchExpression, IList<ArtikelSucheFeld> searchFields, SearchOperator searchOperator, ArtikelSearchRegion searchRegion, KategorieKey selectedKategorieKey, IList<int> selectedLabels)
        {
            // Throws ArgumentException, not ArgumentNullException, with the parameter name as the
            // message. searchExpression and selectedKategorieKey are not checked, so null is
            // accepted for them.
            if (searchFields == null)
            {
                throw new ArgumentException("searchFields");
            }

            if (selectedLabels == null)
            {
                throw new ArgumentException("selectedLabels");
            }

            this.SearchExpression = searchExpression;
            // The caller's list objects are kept by reference, so later changes to them show up
            // here. Public setters also let null be assigned after construction.
            this.SearchFields = searchFields;
            this.SearchOperator = searchOperator;
            this.SearchRegion = searchRegion;
            this.SelectedKategorieKey = selectedKategorieKey;
            this.SelectedLabels = selectedLabels;
        }

        /// <summary>
        /// Defaults are an empty expression, new empty field and label lists, StartsWith, the
        /// Global region and the key from KategorieKeyConstants.WawiWurzelKategorie().
        /// </summary>
        public SchnellSucheFilterDto()
            : this(string.Empty, new List<ArtikelSucheFeld>(), SearchOperator.StartsWith, ArtikelSearchRegion.Global, KategorieKeyConstants.WawiWurzelKategorie(), new List<int>())
        {
        }

        #endregion

        #region Properties

        [DataMember(Name = "SearchExpression")]
        public string SearchExpression { get; set; }

        [DataMember(Name = "SearchFields")]
        public IList<ArtikelSucheFeld> SearchFields { get; set; }

        [DataMember(Name = "SearchOperator")]
        public SearchOperator SearchOperator { get; set; }

        [DataMember(Name = "SearchRegion")]
        public ArtikelSearchRegion SearchRegion { get; set; }

        [DataMember(Name = "SelectedKategorieKey")]
        public KategorieKey SelectedKategorieKey { get; set; }

        [DataMember(Name = "SelectedLabels")]
        public IList<int> SelectedLabels { get; set; }

        #endregion
    }
}
