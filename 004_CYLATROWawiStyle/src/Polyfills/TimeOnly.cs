// Polyfill: System.TimeOnly exists from .NET 6 on, not in .NET Framework 4.8. The filter columns list it among the
// date types; on net48 no property has this type, so the name alone is needed.
namespace System;

internal readonly struct TimeOnly
{
}
