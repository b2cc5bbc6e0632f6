/*
 * Exception that carries only a message and hands it unchanged to Exception.
 */
using System;

namespace CYLATRO.Statistik.Oeffentlich.ExportImport.Ausnahmen;
public class FalschesVorlagenformatException : Exception {
    /// <inheritdoc />
    public FalschesVorlagenformatException(string message) : base(message) { }
}
