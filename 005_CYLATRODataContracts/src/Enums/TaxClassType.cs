/*
 * Tax rate categories, each carrying a resource key that the Display attribute resolves to a
 * localized label.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.Properties;

namespace CYLATRO.Data.Contracts.Enums
{
    public enum TaxClassType
    {
        /// <summary>
        /// The resource keys use the TaxRateType_ prefix instead of the member name, so renaming a
        /// member does not change which label it looks up.
        /// </summary>
        [Display(Name = "TaxRateType_None", ResourceType = typeof(Resources))]
        None = 0,

        [Display(Name = "TaxRateType_SuperReducedTaxRate", ResourceType = typeof(Resources))]
        SuperReducedTaxRate = 1,

        [Display(Name = "TaxRateType_ReducedTaxRateLow", ResourceType = typeof(Resources))]
        ReducedTaxRateLow = 2,

        [Display(Name = "TaxRateType_ReducedTaxRate", ResourceType = typeof(Resources))]
        ReducedTaxRate = 3,

        [Display(Name = "TaxRateType_StandardTaxRate", ResourceType = typeof(Resources))]
        StandardTaxRate = 4,

        /// <summary>
        /// Values are explicit, so reordering the members keeps each number; 5 always means
        /// IntermediaryRate.
        /// </summary>
        [Display(Name = "TaxRateType_IntermediaryRate", ResourceType = typeof(Resources))]
        IntermediaryRate = 5
    }
}
