/*
 * Row for one order's claim on an article's stock: platform name, a double Anzahl, order number
 * and customer name. The article and sales order keys are hidden from property grids by
 * Browsable(false).
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    [SuppressMessage(
        "Microsoft.Design",
        "CA1034:NestedTypesShouldNotBeVisible",
        Justification="Compatibility with the SQL server.")]
    public class ArtikelAuftragBestandDto
    {
        [Browsable(false)]
        public ArtikelKey ArtikelKey { get; set; }
        [Browsable(false)]
        public VerkaufAuftragKey AuftragKey { get; set; }
        public string PlattformName { get; set; }
        public double Anzahl { get; set; }
        public string Bestellnummer { get; set; }
        public string Kundenname { get; set; }
    }
}
