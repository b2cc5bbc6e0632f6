/*
 * Describes an attachment: key, name, optional article reference, type string, upload time,
 * description and a decimal size.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Auftragsdetails
{
    using System;
    using CYLATRO.Data.Contracts.Keys;

    public interface IAnhang
    {
        AnhangKey AnhangKey { get; set; }

        string Name { get; set; }

        int? Artikel { get; set; }

        string Typ { get; set; }

        DateTime HochgeladenAm { get; set; }

        string Beschreibung { get; set; }

        decimal Size { get; set; }
    }
}
