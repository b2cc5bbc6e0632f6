/*
 * Kind of fulfillment a warehouse uses, with German text supplied through Display attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

/// <summary>
/// Values are implicit, 0 to 3 in declaration order, so inserting a member renumbers every later
/// one.
/// </summary>
public enum FulfillmentTyp
{
	[Display(Name = "Kein Fulfillment-Lager", Description = "Bei diesem Lager handelt es sich nicht um ein Fulfillment-Lager.")]
	KeinFulfillment,
	[Display(Name = "Extern", Description = "Bei dem Lager handelt es sich um ein externes Fulfillment-Lager.")]
	Extern,
	[Display(Name = "FBA", Description = "Bei dem Lager handelt es sich um ein FulfillmentByAmazon-Lager.")]
	Fba,
	[Display(Name = "JFN", Description = "Bei dem Lager handelt es sich um ein Cylatro-Fulfillment Network Lager.")]
	Jfn,
}
