using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufsverwaltung.Core.Contracts.Domain.Steuern
{
    /// <summary>
    /// Creates the tax determination of a company: the current user's company or a given one.
    /// </summary>
    public interface ISteuerermittlungService
    {
        ISteuerermittlung CreateSteuerermittlungForCurrentUser();

        ISteuerermittlung CreateSteuerermittlungForCompany(FirmaKey firmaKey);
    }
}
