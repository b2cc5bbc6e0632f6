/*
 * Marks every ZeitraumTemplateTyp value as ignored on a Vorlagenschablone and requires
 * Vorlagenaufbereitung to build an empty list of templates from it.
 */
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;
using CYLATRO.Statistik.Tester;
using CYLATRO.Statistik.Tester.Testlauf;

namespace CYLATRO.Statistik.Tests
{
    [Collection("Statistik")]
    public class TesterZeitraeumeTests
    {
        public TesterZeitraeumeTests()
        {
            Umgebung.Starte();
        }

        [Fact]
        public void S12_Tester_BuildsNoTemplatesWhenEveryTimeRangeIsExcluded()
        {
            var schablone = new Vorlagenschablone();
            // Enum.GetValues yields every defined value, so no time range is left over.
            foreach (ZeitraumTemplateTyp typ in Enum.GetValues(typeof(ZeitraumTemplateTyp)))
            {
                schablone.AddZuIgnorierendesZeitraum(typ);
            }

            Assert.Empty(new Vorlagenaufbereitung().VorlagenErstellen(schablone));
        }
    }
}
