/*
 * Wraps another exception as its inner exception under a fixed resource message; only code in the
 * same assembly can construct it.
 */
using System;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Exceptions;

public sealed class UnhandledVerkaufskanalVerwaltungException : Exception
{
    internal UnhandledVerkaufskanalVerwaltungException(
        Exception exception
    )
        : base(
            VerwaltungResources.UnhandledVerkaufskanalVerwaltungException_Message,
            exception
        )
    {}
}
