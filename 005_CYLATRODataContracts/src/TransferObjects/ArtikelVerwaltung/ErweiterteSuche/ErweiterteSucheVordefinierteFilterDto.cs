/*
 * Groups the predefined filters of the extended search into one contract, with one property per
 * filter, each typed as its own DTO. There are no initializers, so every property is null after
 * construction until a caller assigns it. Each DataMember Name fixes the wire name independently
 * of the property name. Properties can be renamed in code, but changing a Name string breaks data
 * already serialized under the old name.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "ErweiterteSucheVordefinierteFilterDto")]
    [Serializable]
    public class ErweiterteSucheVordefinierteFilterDto
    {
        #region Properties

        [DataMember(Name = "HatArtikelBilderFilterDto")]
        public HatArtikelBilderFilterDto HatArtikelBilderFilterDto { get; set; }

        [DataMember(Name = "HatArtikelBilderInShopsFilterDto")]
        public HatArtikelBilderInShopsFilterDto HatArtikelBilderInShopsFilterDto { get; set; }

        [DataMember(Name = "HatArtikelBilderInPlattformFilterDto")]
        public HatArtikelBilderInPlattformFilterDto HatArtikelBilderInPlattformFilterDto { get; set; }

        [DataMember(Name = "HatArtikelDateiFilterDto")]
        public HatArtikelDateiFilterDto HatArtikelDateiFilterDto { get; set; }

        [DataMember(Name = "HatArtikelIndividuellePreiseFilterDto")]
        public HatArtikelIndividuellePreiseFilterDto HatArtikelIndividuellePreiseFilterDto { get; set; }

        /// <summary>
        /// The wire name ArtikelErstelltVorTagenFilterDto differs from the property name, and
        /// serialized data uses the wire name, so keep it unchanged when renaming the property.
        /// </summary>
        [DataMember(Name = "ArtikelErstelltVorTagenFilterDto")]
        public ArtikelErstelltFilterDto ArtikelErstelltFilterDto { get; set; }

        [DataMember(Name = "ArtikelZuletztBestelltFilterDto")]
        public ArtikelZuletztBestelltFilterDto ArtikelZuletztBestelltFilterDto { get; set; }

        [DataMember(Name = "ArtikelAnzahlEbayVorlagenFilterDto")]
        public ArtikelAnzahlEbayVorlagenFilterDto ArtikelAnzahlEbayVorlagenFilterDto { get; set; }

        [DataMember(Name = "ArtikelAnzahlLaufenderEbayAngeboteFilterDto")]
        public ArtikelAnzahlLaufenderEbayAngeboteFilterDto ArtikelAnzahlLaufenderEbayAngeboteFilterDto { get; set; }

        [DataMember(Name = "MengeLaufenderArtikelBeiEbayFilterDto")]
        public MengeLaufenderArtikelBeiEbayFilterDto MengeLaufenderArtikelBeiEbayFilterDto { get; set; }

        [DataMember(Name = "ArtikelMitEigenschaftDuplikatenFilterDto")]
        public ArtikelMitEigenschaftDuplikatenFilterDto ArtikelMitEigenschaftDuplikatenFilterDto { get; set; }

        [DataMember(Name = "ArtikelZeitraumVerkaeufeFilterDto")]
        public ArtikelZeitraumVerkaeufeFilterDto ArtikelZeitraumVerkaeufeFilterDto { get; set; }

        [DataMember(Name = "ArtikelAnzahlEbayLagerbestandFilterDto")]
        public ArtikelAnzahlEbayLagerbestandFilterDto ArtikelAnzahlEbayLagerbestandFilterDto { get; set; }

        /// <summary>
        /// The wire name ArtikelAmazonLaufendDto drops the Filter part that the type and property
        /// names contain, and exchanged data must use this shorter name.
        /// </summary>
        [DataMember(Name = "ArtikelAmazonLaufendDto")]
        public ArtikelAmazonLaufendFilterDto ArtikelAmazonLaufendFilterDto { get; set; }

        /// <summary>
        /// The property is named ArtikelAmazonFbaListingDto while its type is
        /// ArtikelAmazonFbaListingFilterDto, and the wire name follows the property.
        /// </summary>
        [DataMember(Name = "ArtikelAmazonFbaListingDto")]
        public ArtikelAmazonFbaListingFilterDto ArtikelAmazonFbaListingDto { get; set; }

        [DataMember(Name = "ArtikelAmazonLaufendPlattformFilterDto")]
        public ArtikelAmazonLaufendPlattformFilterDto ArtikelAmazonLaufendPlattformFilterDto { get; set; }

        [DataMember(Name = "BestandWarenlagerFilterDto")]
        public BestandWarenlagerFilterDto BestandWarenlagerFilterDto { get; set; }

        /// <summary>
        /// MindestbestandProLager and MaximalbestandProLager pair a ContainsCondition with
        /// warehouse keys. The two MengeProLager variants below instead pair warehouse keys with a
        /// MathCondition and an integer Menge.
        /// </summary>
        [DataMember(Name = "MindestbestandProLagerFilterDto")]
        public MindestbestandProLagerFilterDto MindestbestandProLagerFilterDto { get; set; }

        /// <summary>
        /// The property and wire name use the plural ArtikelzustaendeFilterDto over the singular
        /// type ArtikelzustandFilterDto, so code referring to this filter must use the plural name.
        /// </summary>
        [DataMember(Name = "ArtikelzustaendeFilterDto")]
        public ArtikelzustandFilterDto ArtikelzustaendeFilterDto { get; set; }

        [DataMember(Name = "MaximalbestandProLagerFilterDto")]
        public MaximalbestandProLagerFilterDto MaximalbestandProLagerFilterDto { get; set; }

        [DataMember(Name = "MindestbestandUnterschrittenFilterDto")]
        public MindestbestandUnterschrittenFilterDto MindestbestandUnterschrittenFilterDto { get; set; }

        [DataMember(Name = "MaximalbestandUeberschrittenFilterDto")]
        public MaximalbestandUeberschrittenFilterDto MaximalbestandUeberschrittenFilterDto { get; set; }

        [DataMember(Name = "MindestbestandMengeProLagerFilterDto")]
        public MindestbestandMengeProLagerFilterDto MindestbestandMengeProLagerFilterDto { get; set; }

        [DataMember(Name = "MaximalbestandMengeProLagerFilterDto")]
        public MaximalbestandMengeProLagerFilterDto MaximalbestandMengeProLagerFilterDto { get; set; }
        #endregion
    }
}
