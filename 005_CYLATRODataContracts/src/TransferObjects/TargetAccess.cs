/*
 * Flags combine by bitwise OR; for example Read | Write gives 3.
 */
using System;

namespace CYLATRO.Data.Contracts.TransferObjects
{
    [Flags]
    public enum TargetAccess
    {
        None = 0,
        Read = 1,
        Write = 2,
        Execute = 4
    }
}
