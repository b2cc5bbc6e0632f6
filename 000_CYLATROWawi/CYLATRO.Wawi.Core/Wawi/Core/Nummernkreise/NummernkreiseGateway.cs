/*
 * Hands out the next number of a company's number range with one UPDATE with OUTPUT, so reading
 * and advancing happen in a single database step. The public methods differ only in the range id
 * they pass. Product, order, customer and ticket numbers come with prefix and suffix, while the
 * BOM and voucher ids use company 0 and are parsed as plain integers.
 */
using CYLATRO.Data.Contracts.Gateways.NummernkreiseVerwaltung;
using CYLATRO.Data.Contracts.Keys;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Nummernkreise
{
    /// <summary>
    /// The number ranges of a company (dbo.tLaufendeNummern): the next number is read and the range
    /// advanced in one statement; noUpdate reads it without advancing.
    /// </summary>
    public sealed class NummernkreiseGateway : INummernkreiseGateway
    {
        /// <summary>
        /// OUTPUT deleted returns the values from before the update, so the caller gets the current
        /// number while the stored one moves on by the step. With step 0 the same number comes back
        /// on every call.
        /// </summary>
        internal const string NextNumberSql =
            @"UPDATE dbo.tLaufendeNummern SET nNummer = nNummer + @nSchritt
OUTPUT deleted.nNummer, deleted.cPrefix, deleted.cSuffix
WHERE kLaufendeNummer = @kLaufendeNummer AND kFirma = @kFirma";

        private const int Artikelnummer = 1;
        private const int Auftragsnummer = 2;
        private const int Kundennummer = 3;
        private const int Ticketnummer = 4;
        private const int Stueckliste = 5;
        private const int Gutschein = 6;

        public string GetNextProductNumber(FirmaKey firmaKey, bool noUpdate = false) => NextNumber(Artikelnummer, firmaKey.kFirma, noUpdate);

        public string GetNextOrderNumber(FirmaKey firmaKey, bool noUpdate = false) => NextNumber(Auftragsnummer, firmaKey.kFirma, noUpdate);

        public string GetNextCustomerNumber(FirmaKey firmaKey, bool noUpdate = false) => NextNumber(Kundennummer, firmaKey.kFirma, noUpdate);

        public string GetNextTicketNumber(FirmaKey firmaKey, bool noUpdate = false) => NextNumber(Ticketnummer, firmaKey.kFirma, noUpdate);

        public int GetNextBOMId() => int.Parse(NextNumber(Stueckliste, 0, false, false));

        public int GetNextGutscheinId() => int.Parse(NextNumber(Gutschein, 0, false, false));

        private static string NextNumber(int kLaufendeNummer, int kFirma, bool noUpdate, bool formatted = true)
        {
            var rows = DB.getDataRows(NextNumberSql,
                new cylatroDBParameter("nSchritt", noUpdate ? 0 : 1),
                new cylatroDBParameter("kLaufendeNummer", kLaufendeNummer),
                new cylatroDBParameter("kFirma", kFirma));
            // No row means the range and company pair doesn't exist, and an exception is thrown
            // instead of returning an empty number.
            if (rows.Rows.Count == 0)
            {
                throw new InvalidOperationException($"Der Nummernkreis {kLaufendeNummer} der Firma {kFirma} ist nicht eingerichtet.");
            }

            var row = rows.Rows[0];
            var nummer = Convert.ToString(row["nNummer"]);
            // For example, a stored number 100 with prefix "K" and no suffix gives "K100", or only
            // "100" unformatted, and the row then holds 101.
            return formatted ? $"{row["cPrefix"]}{nummer}{row["cSuffix"]}" : nummer;
        }
    }
}
