/*
 * Row for one incoming purchase of an article: supplier firm, a nullable delivery date, ordered,
 * open and delivered decimal quantities, and the order number. The Browsable(false) attribute
 * still applies to ArtikelKey despite the blank line before it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible",
        Justification = "Needed for data access object pattern.")]
    public class ArtikelZulaufBestandDto
    {
        [Browsable(false)]

        public ArtikelKey ArtikelKey { get; set; }

        public string Firma { get; set; }

        public DateTime? Lieferdatum { get; set; }

        public decimal Menge { get; set; }

        public decimal Offen { get; set; }

        public decimal Geliefert { get; set; }

        public string Bestellnummer { get; set; }
    }
}
