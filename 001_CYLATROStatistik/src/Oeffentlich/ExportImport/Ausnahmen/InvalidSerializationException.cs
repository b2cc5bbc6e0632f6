/*
 * Wraps a serialization failure's cause, giving SolvableException a fixed German title, the given
 * message and the inner exception.
 */
using System;
using CYLATRO.Shared.Exceptions;

namespace CYLATRO.Statistik.Oeffentlich.ExportImport.Ausnahmen;

internal sealed class InvalidSerializationException : SolvableException
{
    public InvalidSerializationException(string message, Exception innerException) : base("Fehlerhafte Serialisierung", message, innerException) { }
}
