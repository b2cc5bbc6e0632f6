/*
 * Declares a tax-rate lookup and the net-to-gross and gross-to-net conversions, all keyed by the
 * same FirmaKey and SteuerklasseKey pair and returning double.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.Gateways.Steuer
{
    public interface ISteuerDataGateway
    {
        double GetSteuersatz(FirmaKey firmaKey, SteuerklasseKey steuerklasseKey);
        double CalculateBruttopreis(FirmaKey firmaKey, double nettopreis, SteuerklasseKey steuerklasseKey);
        double CalculateNettopreis(FirmaKey firmaKey, double bruttopreis, SteuerklasseKey steuerklasseKey);
    }
}
