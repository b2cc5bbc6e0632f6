/*
 * Login data for a provider identified by a Guid, with named tokens as string pairs.
 */
using System;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts
{
    public interface IGenericLoginCredentials
    {
        Guid ProviderId { get; }

        IReadOnlyDictionary<string, string> Tokens { get; }
    }
}
