using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Core.Contracts.Context;

/// <summary>
/// The program's current context: the company the user works in.
/// </summary>
public interface IApplicationContext
{
    FirmaKey CurrentCompany { get; }
}
