namespace CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroPos;

/// <summary>
/// Which part of its warehouse a POS branch sells from. The channel management names the values
/// in three vocabularies (the type list, the view data and the editor); the names of one value
/// stand together: the whole warehouse; the shop floor (shelf places); only shelf storage places;
/// a chosen place, the only type whose place is kept and the one the return places use.
/// </summary>
public enum WarehouseTyp
{
    NotInitialize = 0,

    Gesamtes = 1,
    Warehouse = Gesamtes,

    Ladenlokal = 2,
    Tray = Ladenlokal,
    StockingPlace = Ladenlokal,

    NurRegallagerplatz = 3,
    Box = NurRegallagerplatz,
    CollectingPlace = NurRegallagerplatz,

    BestimmterPlatz = 4,
    WarehouseManagement = BestimmterPlatz,
    Return = BestimmterPlatz,
    ShelfPlace = BestimmterPlatz,
}
