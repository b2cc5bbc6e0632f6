/*
 * Reads the storage-cost preview rows of one supplier, warehouse and session, and maps each row to
 * a transfer object. Both finders hand their SQL and the filter to Rows. Rows binds the same five
 * parameters, runs the query and stores all rows in a list. A deferred Select then turns each
 * DataRow into a DTO, and Int maps database nulls to 0. The rule query reads the preview table
 * with article and location names joined in, and the overview query reads a view. In both queries,
 * a null location name or a location type of 0 switches that narrowing off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;

namespace cylatroDatabase.DbaLayer.CYLATROFulfillmentNetwork.Repository
{
    /// <summary>
    /// Reads the storage-cost rules of a preview session (FulfillmentNetwork.tAbrechnungLagerplatzPreview)
    /// and the per-location cost overview (FulfillmentNetwork.lvLagerkostenUebersicht) of one supplier,
    /// warehouse and session. It lives with the billing part because it hands out the billing's own
    /// transfer objects.
    /// </summary>
    internal sealed class CylatroFulfillmentNetworkSettingsRepository
    {
        /// <summary>
        /// The left joins keep a rule whose article or location row is missing; cArtNr, fVkPreis or
        /// cWarenLagerPlatzName then come back null. Rows are sorted by rule number.
        /// </summary>
        internal const string RegelnSql =
            @"SELECT tAbrechnungLagerplatzPreview.*, tArtikel.cArtNr, tArtikel.fVKNetto AS fVkPreis, tWarenLagerPlatz.cName AS cWarenLagerPlatzName
FROM FulfillmentNetwork.tAbrechnungLagerplatzPreview
LEFT JOIN dbo.tArtikel ON tArtikel.kArtikel = tAbrechnungLagerplatzPreview.kArtikel
LEFT JOIN dbo.tWarenLagerPlatz ON tWarenLagerPlatz.kWarenLagerPlatz = tAbrechnungLagerplatzPreview.kWarenLagerPlatz
WHERE tAbrechnungLagerplatzPreview.kLieferant = @kLieferant AND tAbrechnungLagerplatzPreview.kWarenlager = @kWarenlager
    AND tAbrechnungLagerplatzPreview.cSessionId = @cSessionId
    AND (@cPlatz IS NULL OR tWarenLagerPlatz.cName = @cPlatz)
    AND (@kPlatztyp = 0 OR tAbrechnungLagerplatzPreview.kWarenLagerPlatzTyp = @kPlatztyp)
ORDER BY tAbrechnungLagerplatzPreview.nRegel";

        /// <summary>
        /// Applies the same filters as the rule query, to the overview view, with rows sorted by
        /// location name.
        /// </summary>
        internal const string UebersichtSql =
            @"SELECT * FROM FulfillmentNetwork.lvLagerkostenUebersicht
WHERE kLieferant = @kLieferant AND kWarenlager = @kWarenlager AND cSessionId = @cSessionId
    AND (@cPlatz IS NULL OR cName = @cPlatz)
    AND (@kPlatztyp = 0 OR kWarenlagerplatzTyp = @kPlatztyp)
ORDER BY cName";

        /// <summary>
        /// The class holds only constants and static helpers, so one shared instance serves every
        /// caller.
        /// </summary>
        public static CylatroFulfillmentNetworkSettingsRepository Instance { get; } = new CylatroFulfillmentNetworkSettingsRepository();

        /// <summary>
        /// The query runs once per call. The Select is deferred, so each enumeration of the result
        /// builds new DTOs from the rows already fetched. Null key columns become keys built from
        /// 0, because Int maps DBNull to 0.
        /// </summary>
        public IEnumerable<LagerkostenRegelnDto> FindAllLagerkostenRegelnItems(ILagerkostenRegelnFilter filter)
        {
            return Rows(RegelnSql, filter).Select(row => new LagerkostenRegelnDto
            {
                AbrechnungLagerplatzKey = new AbrechnungLagerplatzKey(Int(row, "kAbrechnungLagerplatz")),
                WarenlagerKey = new WarenlagerKey(Int(row, "kWarenlager")),
                LieferantKey = new LieferantKey(Int(row, "kLieferant")),
                WarenLagerPlatzKey = new WarenLagerPlatzKey(Int(row, "kWarenLagerPlatz")),
                WarenLagerBereichKey = new WarenLagerBereichKey(Int(row, "kWMSLagerBereich")),
                WarenLagerPlatzTyp = Int(row, "kWarenLagerPlatzTyp"),
                Modus = Int(row, "nModus"),
                LagerkostenBerechnung = Int(row, "nLagerkostenBerechnung"),
                ArtikelKey = new ArtikelKey(Int(row, "kArtikel")),
                Artikelnummer = row["cArtNr"] as string,
                VkPreis = row["fVkPreis"] is DBNull ? null : Convert.ToDecimal(row["fVkPreis"]),
                RegelNr = row["nRegel"] is DBNull ? null : Convert.ToInt64(row["nRegel"]),
                WarenLagerPlatzName = row["cWarenLagerPlatzName"] as string,
            });
        }

        /// <summary>
        /// Artikelnummer and VkPreis are filled for every row. The individual article fields are
        /// set only for exceptions and are null otherwise.
        /// </summary>
        public IEnumerable<LagerkostenUebersichtDto> FindAllLagerkostenUebersichtItems(ILagerkostenRegelnFilter filter)
        {
            return Rows(UebersichtSql, filter).Select(row => new LagerkostenUebersichtDto
            {
                WarenLagerPlatzKey = new WarenLagerPlatzKey(Int(row, "kWarenLagerPlatz")),
                LagerplatzName = row["cName"] as string,
                Modus = Int(row, "nModus"),
                LagerkostenBerechnung = Int(row, "nLagerkostenberechnung"),
                WarenLagerPlatzTyp = Int(row, "kWarenlagerplatzTyp"),
                RegelNr = row["nRegel"] is DBNull ? null : Convert.ToInt64(row["nRegel"]),
                Artikelnummer = row["cArtNr"] as string,
                VkPreis = row["fVkPreis"] is DBNull ? null : Convert.ToDecimal(row["fVkPreis"]),
                // Only an exception (Modus 1) gives the location an article of its own.
                ArtikelKeyIndividuell = Int(row, "nModus") == 1 ? new ArtikelKey(Int(row, "kArtikel")) : null,
                ArtikelnummerIndividuell = Int(row, "nModus") == 1 ? row["cArtNr"] as string : null,
            });
        }

        private static IEnumerable<DataRow> Rows(string sql, ILagerkostenRegelnFilter filter)
        {
            // The cast to object lets ?? pick between a string and DBNull.Value. A null Platz must
            // be sent as DBNull.Value, because that is the value the SQL's IS NULL test checks to
            // switch the name filter off.
            return DB.getDataRows(sql,
                new cylatroDBParameter("kLieferant", filter.SelectedLieferant),
                new cylatroDBParameter("kWarenlager", filter.SelectedLager),
                new cylatroDBParameter("cSessionId", filter.SessionId),
                new cylatroDBParameter("cPlatz", (object)filter.Platz ?? DBNull.Value),
                new cylatroDBParameter("kPlatztyp", filter.Platztyp)).Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        /// For example, a DBNull column gives 0 and a stored 7 gives 7. A value that cannot be
        /// converted makes Convert.ToInt32 throw.
        /// </summary>
        private static int Int(DataRow row, string column) => row[column] is DBNull ? 0 : Convert.ToInt32(row[column]);
    }
}
