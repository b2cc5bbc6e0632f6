/*
 * Answers the selection lists with plain SQL reads. Each method that reads data passes a query and
 * a row-to-DTO lambda to Map, which runs the query through Sql.Rows and builds a List. Filtering
 * is done in SQL, except for warehouse places, whose type and status filters are applied in memory
 * after loading. Methods this program does not serve throw a NotSupportedException built by
 * NotCalled and named after the calling member.
 */
using System.Data;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Wawi.Core.Verkaufskanaele;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.CommonSelector
{
    /// <summary>
    /// The program's master data that selection lists offer (companies, customer groups, payment and
    /// shipping methods, warehouses and their places, platforms, languages, countries), read from the
    /// database. The lists nobody calls yet say so.
    /// </summary>
    public sealed class CommonSelectorDataGateway : ICommonSelectorDataGateway
    {
        /// <summary>
        /// Every company is reported as active, because IstAktiv is set to true instead of being
        /// read from a column.
        /// </summary>
        public IEnumerable<FirmaDto> GetAvailableFirmen()
            => Map("SELECT kFirma, cName, cLandISO FROM dbo.tFirma", row => new FirmaDto
            {
                Key = new FirmaKey(row.Field<int>("kFirma")),
                Name = row.Field<string>("cName"),
                IstAktiv = true,
                LandIso = row.Field<string>("cLandISO"),
            });

        /// <summary>
        /// nNettoPreise is read as an int and passed on unchanged. Field&lt;int&gt; and
        /// Field&lt;decimal&gt; throw InvalidCastException when the column holds NULL or another
        /// type.
        /// </summary>
        public IEnumerable<KundenGruppeDto> GetAvailableKundenGruppen()
            => Map("SELECT kKundenGruppe, cName, nNettoPreise, fRabatt FROM dbo.tKundenGruppe", row => new KundenGruppeDto
            {
                KundenGruppeKey = new KundenGruppeKey(row.Field<int>("kKundenGruppe")),
                Name = row.Field<string>("cName"),
                NettoPreis = row.Field<int>("nNettoPreise"),
                Rabatt = row.Field<decimal>("fRabatt"),
            });

        /// <summary>
        /// IstLastschrift uses Field&lt;bool&gt;, so nLastschrift has to be a bit column.
        /// </summary>
        public List<ZahlungsartDto> GetAvailableZahlungsarten()
            => Map("SELECT kZahlungsart, cName, nAktiv, nLastschrift FROM dbo.tZahlungsart", row => new ZahlungsartDto
            {
                Key = new ZahlungsartKey(row.Field<int>("kZahlungsart")),
                Bezeichnung = row.Field<string>("cName"),
                IstAktiv = row.Field("nAktiv", true),
                IstLastschrift = row.Field<bool>("nLastschrift"),
            });

        public IEnumerable<VersandartDto> GetAvailableVersandarten()
            => Map(VersandartenSql, ToVersandart);

        /// <summary>
        /// Shares VersandartenSql and ToVersandart with the method above and only appends a WHERE
        /// on cAktiv = 'Y'. This works because VersandartenSql has no WHERE clause of its own.
        /// </summary>
        public IEnumerable<VersandartDto> GetActiveVersandarten()
            => Map(VersandartenSql + " WHERE cAktiv = 'Y'", ToVersandart);

        public List<WarenlagerDto> GetAvailableWarenlager()
            => Map("SELECT kWarenLager, cName, nLagerplatzVerwaltung, nAktiv FROM dbo.tWarenLager", row => new WarenlagerDto
            {
                WarenlagerKey = new WarenlagerKey(row.Field<int>("kWarenLager")),
                Name = row.Field<string>("cName"),
                UseLagerplatzVerwaltung = row.Field<bool>("nLagerplatzVerwaltung"),
                Aktiv = row.Field("nAktiv", true),
            });

        public IEnumerable<WarenlagerPlatzDto> GetWarenlagerPlaetzeByWarenlager(WarenlagerPlatzFilterDto filter)
        {
            // A filter without a warehouse key queries kWarenLager 0, which returns the rows that
            // carry that key, not all places.
            var places = Map("SELECT kWarenLagerPlatz, cName, nGesperrt, nStatus, nTyp FROM dbo.tWarenLagerPlatz WHERE kWarenLager = @kWarenLager",
                row => new WarenlagerPlatzDto
                {
                    WarenLagerPlatzKey = new WarenLagerPlatzKey(row.Field<int>("kWarenLagerPlatz")),
                    Name = row.Field<string>("cName"),
                    Gesperrt = row.Field<bool>("nGesperrt"),
                    Status = (WarenlagerPlatzStatus)row.Field<int>("nStatus"),
                    WarenlagerPlatzTyp = (WarenlagerPlatzTyp)row.Field<int>("nTyp"),
                },
                new cylatroDBParameter("@kWarenLager", filter.WarenlagerKey?.kWarenlager ?? 0));
            // A null or empty type array, or a null or empty status array, means no restriction
            // for that criterion, and a place must pass both. Example: types [X] with statuses
            // null keep every place of type X whatever its status.
            return places.Where(place => (filter.WarenlagerPlatzTyp == null || filter.WarenlagerPlatzTyp.Length == 0 || filter.WarenlagerPlatzTyp.Contains(place.WarenlagerPlatzTyp))
                                         && (filter.Statuses == null || filter.Statuses.Length == 0 || filter.Statuses.Contains(place.Status)))
                         .ToList();
        }

        /// <summary>
        /// The key comes from nPlattform, not from a k column, and nTyp is passed through as a raw
        /// int.
        /// </summary>
        public IEnumerable<PlattformDto> GetAvailablePlattformen()
            => Map("SELECT nPlattform, cName, nInet, nTyp FROM dbo.tPlattform", row => new PlattformDto
            {
                PlattformKey = new PlattformKey(row.Field<int>("nPlattform")),
                Bezeichnung = row.Field<string>("cName"),
                IstInet = row.Field<bool>("nInet"),
                Typ = row.Field<int>("nTyp"),
            });

        /// <summary>
        /// Languages come from dbo.tSpracheUsed and are labelled with their German name, cNameDeu.
        /// </summary>
        public List<SpracheDto> GetAvailableSprachen()
            => Map("SELECT kSprache, cNameDeu FROM dbo.tSpracheUsed", row => new SpracheDto
            {
                SpracheKey = new SpracheKey(row.Field<int>("kSprache")),
                SpracheBezeichnung = row.Field<string>("cNameDeu"),
            });

        /// <summary>
        /// Reads every country without a filter; the ISO code is the only identifier the DTO
        /// carries.
        /// </summary>
        public IEnumerable<LandDto> GetAllLaender()
            => Map("SELECT cISO, cName, cEnglisch, nEU, cKontinent, cWaehrung FROM dbo.tLand", row => new LandDto
            {
                Iso = row.Field<string>("cISO"),
                Name = row.Field<string>("cName"),
                NameEnglish = row.Field<string>("cEnglisch"),
                IstEuLand = row.Field<bool>("nEU"),
                Kontinent = row.Field<string>("cKontinent"),
                Waehrung = row.Field<string>("cWaehrung"),
            });

        /// <summary>
        /// These eleven members belong to the interface but throw NotSupportedException on every
        /// call, with the member name filled in by NotCalled.
        /// </summary>
        public List<ZustandDto> GetAllZustaende() => throw NotCalled();
        public List<ShopDto> GetAvailableShops() => throw NotCalled();
        public SpracheDto GetStandardSprache() => throw NotCalled();
        public List<VerkaufsEinheitDto> GetVerkaufsEinheiten(List<SpracheKey> sprachen) => throw NotCalled();
        public List<LieferantDto> GetAvailableLieferanten() => throw NotCalled();
        public IEnumerable<VertreterDto> GetAvailableVertreter() => throw NotCalled();
        public IEnumerable<RueckhaltegrundDto> GetAvailableRueckhaltegruende() => throw NotCalled();
        public IEnumerable<AttributSearchDto> GetAvailableArtikelAttribute(List<SpracheKey> sprachen) => throw NotCalled();
        public IEnumerable<MerkmalSearchDto> GetAllMerkmalSearchEntries(List<SpracheKey> sprachen) => throw NotCalled();
        public IEnumerable<AttributSearchDto> GetAvailableArtikelEigeneFelder() => throw NotCalled();
        public IEnumerable<PlattformDto> GetArtikelBilderPlattformen() => throw NotCalled();

        /// <summary>
        /// Has no WHERE clause, so GetActiveVersandarten can append one.
        /// </summary>
        private const string VersandartenSql = "SELECT kVersandArt, cName, nEigeneVersandart, fPreis, cAktiv FROM dbo.tversandart";

        /// <summary>
        /// fPreis is read as a decimal, and cAktiv counts as active only when it equals "Y".
        /// </summary>
        private static VersandartDto ToVersandart(DataRow row) => new()
        {
            Key = new VersandartKey(row.Field<int>("kVersandArt")),
            Bezeichnung = row.Field<string>("cName"),
            IstEigeneVersandart = row.Field<bool>("nEigeneVersandart"),
            Preis = row.Field<decimal>("fPreis"),
            IstAktiv = row.Field<string>("cAktiv") == "Y",
        };

        /// <summary>
        /// Runs the query with the given parameters and maps every row in table order. ToList runs
        /// the mapping at once, so any database or cast error is raised inside the calling gateway
        /// method, and the methods that return List can return the result directly.
        /// </summary>
        private static List<T> Map<T>(string sql, Func<DataRow, T> map, params cylatroDBParameter[] parameters)
            => Sql.Rows(sql, parameters).Rows.Cast<DataRow>().Select(map).ToList();

        /// <summary>
        /// CallerMemberName fills member with the name of the method that threw, for example
        /// GetAvailableShops, so the message names the list that was asked for.
        /// </summary>
        private static NotSupportedException NotCalled([System.Runtime.CompilerServices.CallerMemberName] string member = null)
            => new($"{member}: die Kanalverwaltung liest diese Liste nicht; sie ist hier nicht geschrieben.");
    }
}
