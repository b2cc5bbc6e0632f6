/*
 * Exception type that adds no message or data of its own.
 */
using System;

namespace CYLATRO.Statistik.Oeffentlich.ExportImport.Ausnahmen;

public class BausteinNichtVorhandenException : Exception
{
    public BausteinNichtVorhandenException()
    {
    }
}
