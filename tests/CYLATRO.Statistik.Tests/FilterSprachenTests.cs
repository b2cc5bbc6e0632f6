/*
 * Gives the used-languages query two languages. The invoice-correction language filter must offer
 * both names in query order, followed by one extra "Keine Sprache" entry.
 */
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Filter;
using CYLATRO.Stubs.SqlServer;

namespace CYLATRO.Statistik.Tests
{
    [Collection("Statistik")]
    public class FilterSprachenTests
    {
        public FilterSprachenTests()
        {
            Umgebung.Starte();
        }

        [Fact]
        public void S3_Filter_InvoiceCorrectionLanguageOffersEveryUsedLanguage()
        {
            SqlServerStub.ForText("tSpracheUsed").Returns(Umgebung.Tabelle(new[] { "kSprache", "cNameDeu", "nStandard" },
                new object[] { 1, "Deutsch", true }, new object[] { 2, "Englisch", false }));

            var angebot = BaukastenVerfuegbareFilter.RechnungskorrekturSprache.LadeFilterbareListe();

            Assert.Equal(new[] { "Deutsch", "Englisch", "Keine Sprache" }, angebot.Select(item => item.DisplayValue));
        }
    }
}
