using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufsverwaltung.Core.Contracts.Domain.Steuern;

namespace CYLATRO.Wawi.Core.Verkaufsverwaltung
{
    /// <summary>
    /// Tax determination for a given company, or for the current user's, which is the standard company.
    /// </summary>
    public sealed class SteuerermittlungService : ISteuerermittlungService
    {
        public ISteuerermittlung CreateSteuerermittlungForCurrentUser() => new Steuerermittlung(FirmaKey.GlobaleFirma.kFirma);

        public ISteuerermittlung CreateSteuerermittlungForCompany(FirmaKey firmaKey) => new Steuerermittlung(firmaKey.kFirma);
    }
}
