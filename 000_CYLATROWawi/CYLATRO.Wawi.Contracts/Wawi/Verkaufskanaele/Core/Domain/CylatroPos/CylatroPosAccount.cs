using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroPos;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Domain.CylatroPos;

/// <summary>
/// A POS account of the program (a shop entry): its branch, company, root category, the warehouses
/// it sells from and takes returns into, its receipt printer and its registers.
/// </summary>
public class CylatroPosAccount
{
    public ShopKey ShopKey { get; set; }

    public string BranchName { get; set; }

    public FirmaKey CompanyKey { get; set; }

    public KategorieKey RootCategoryKey { get; set; }

    public WarenlagerKey WarehouseKey { get; set; }

    public WarehouseTyp WarehouseTyp { get; set; }

    public WarenLagerPlatzKey WarehousePlaceKey { get; set; }

    public WarenlagerKey ReturnWarehouseKey { get; set; }

    public WarenLagerPlatzKey ReturnWarehousePlaceKey { get; set; }

    public DruckerKey ReceiptPrinterKey { get; set; }

    public IList<CylatroPosAccountRegister> Registers { get; set; } = new List<CylatroPosAccountRegister>();
}
