using System.ComponentModel;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroPos;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;

/// <summary>
/// The account of a POS branch: its shop, warehouse and return warehouse with their places,
/// category, language, printers, shipping methods and paired registers.
/// </summary>
public interface IPosAccount : IVerkaufskanalAccount, IHasCredentials, INotifyPropertyChanged
{
    ShopKey ShopKey { get; }

    WarenlagerKey WarehouseKey { get; set; }

    /// <summary>Which part of the warehouse the branch sells from.</summary>
    WarehouseTyp WarehouseTyp { get; set; }

    WarenLagerPlatzKey WarehousePlaceKey { get; set; }

    WarenlagerKey ReturnWarehouseKey { get; set; }

    WarenLagerPlatzKey ReturnWarehousePlaceKey { get; set; }

    KategorieKey CategoryKey { get; set; }

    SpracheKey LanguageKey { get; set; }

    DruckerKey ReceiptPrinterKey { get; set; }

    DruckerKey VoucherPrinterKey { get; set; }

    IEnumerable<IPosAccountKasse> Kassen { get; }

    IEnumerable<IPosAccountVersandart> Versandarten { get; }
}
