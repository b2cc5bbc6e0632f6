/*
 * Fixed German column captions for Amazon lists, each paired with a description constant.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Amazon.AmazonListe
{
    public static class ColumnDisplayNames
    {
        public const string AmazonVersandgruppeName = "Amazon-Versandgruppe";
        public const string AmazonVersandgruppeDescription = "";

        public const string AmazonKontoName = "Amazon-Konto";
        public const string AmazonKontoDescription = "";
    }
}
