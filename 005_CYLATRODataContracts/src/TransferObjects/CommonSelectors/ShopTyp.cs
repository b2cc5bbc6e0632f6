/*
 * Kinds of shop or client system, numbered implicitly 0 to 6.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

public enum ShopTyp
{
    Wawi,
    Connector,
    B2BNetzwerk,
    Unicorn,
    Pos,
    BI,
    Scx
}
