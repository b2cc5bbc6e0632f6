/*
 * Row with one warehouse's stock of an article. The warehouse name, double Bestand and Lagertyp
 * text are shown in grids, while the article, warehouse and supplier keys are hidden by
 * Browsable(false).
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    public class ArtikelLagerBestandDto
    {
        [Browsable(false)]
        public ArtikelKey ArtikelKey { get; set; }

        [Browsable(false)]
        public WarenlagerKey WarenlagerKey { get; set; }

        [Browsable(false)]
        public LieferantKey LieferantKey { get; set; }

        public string Lagername { get; set; }

        public double Bestand { get; set; }

        public string Lagertyp { get; set; }
    }
}
