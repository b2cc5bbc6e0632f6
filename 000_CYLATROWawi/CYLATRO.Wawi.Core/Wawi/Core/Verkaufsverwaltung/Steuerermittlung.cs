using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufsverwaltung.Core.Contracts.Domain.Steuern;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufsverwaltung
{
    /// <summary>
    /// The VAT rates of a company: the rate of a tax class in the company's tax zone of its own country
    /// (dbo.tSteuersatz, dbo.tSteuerzone, dbo.tSteuerzoneLand). Company 0 is the standard company, the
    /// first one set up.
    /// </summary>
    internal sealed class Steuerermittlung : ISteuerermittlung
    {
        internal const string SteuersatzSql =
            @"SELECT TOP(1) tSteuersatz.fSteuersatz
FROM dbo.tSteuersatz
JOIN dbo.tSteuerzone ON tSteuerzone.kSteuerzone = tSteuersatz.kSteuerzone
JOIN dbo.tfirma ON tfirma.kFirma = tSteuerzone.kFirma
JOIN dbo.tSteuerzoneLand ON tSteuerzoneLand.kSteuerzone = tSteuerzone.kSteuerzone AND tSteuerzoneLand.cISO = tfirma.cLandISO
WHERE tSteuersatz.kSteuerklasse = @kSteuerklasse
    AND tfirma.kFirma = CASE WHEN @kFirma = 0 THEN (SELECT MIN(kFirma) FROM dbo.tfirma) ELSE @kFirma END";

        private readonly int _kFirma;

        public Steuerermittlung(int kFirma)
        {
            _kFirma = kFirma;
        }

        public decimal? GetSteuersatzOnly(SteuerklasseKey steuerklasseKey)
        {
            var rows = DB.getDataRows(SteuersatzSql,
                new cylatroDBParameter("kSteuerklasse", steuerklasseKey.kSteuerklasse),
                new cylatroDBParameter("kFirma", _kFirma));
            return rows.Rows.Count == 0 || rows.Rows[0]["fSteuersatz"] is DBNull
                ? null
                : Convert.ToDecimal(rows.Rows[0]["fSteuersatz"]);
        }
    }
}
