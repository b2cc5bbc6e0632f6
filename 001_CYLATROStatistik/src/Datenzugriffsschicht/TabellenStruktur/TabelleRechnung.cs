/*
 * Maps invoice data for statistics queries onto [Statistik].[vRechnung] and adds a derived join
 * that finds each invoice's first order. The two public join properties build their model once
 * through CreateJoinErsterAuftrag and cache it, differing only in the leftJoin flag. That model
 * wraps a grouped subselect over invoice positions, aliased tErsterAuftrag and keyed on kRechnung,
 * joined to this table's RechnungId; ErsterAuftragColumn reads its kErsterAuftrag result.
 */
using System.Diagnostics.CodeAnalysis;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes")]
internal class TabelleRechnung : StatistikTabelle<TabelleRechnung>
{
    /// <summary>
    /// Alias and output column names of the subselect; ErsterAuftragColumn spells the same alias
    /// and column out literally, so both must stay in step.
    /// </summary>
    public const string ErsterAuftragAlias = "tErsterAuftrag";
    public const string ErsterAuftragKeyColumn = "kRechnung";
    public const string ErsterAuftragAuftragKeyColumn = "kErsterAuftrag";
    /// <summary>
    /// Filled by the ??= in the getters below on first read and reused afterwards.
    /// </summary>
    private ITabellenJoinModel? _joinErsterAuftrag;
    private ITabellenJoinModel? _leftJoinErsterAuftrag;

    public ITabellenJoinModel JoinErsterAuftrag => _joinErsterAuftrag ??= CreateJoinErsterAuftrag(leftJoin: false);

    public ITabellenJoinModel LeftJoinErsterAuftrag => _leftJoinErsterAuftrag ??= CreateJoinErsterAuftrag(leftJoin: true);

    /// <summary>
    /// Groups invoice positions by RechnungId and takes MIN of AuftragId per group; e.g. invoice 10
    /// with positions on orders 7, 3 and 3 yields the row (kRechnung 10, kErsterAuftrag 3), joined
    /// under ErsterAuftragAlias by matching ErsterAuftragKeyColumn against RechnungId.
    /// </summary>
    private ITabellenJoinModel CreateJoinErsterAuftrag(bool leftJoin) => SubSelectJoinTabellenModel.ErzeugeNeu($"""

                SELECT
                	{StatistikTabelle<TabelleRechnungPositionen>.Instance.RechnungId.QualifiedName} AS {ErsterAuftragKeyColumn},
                	MIN({StatistikTabelle<TabelleRechnungPositionen>.Instance.AuftragId.QualifiedName}) AS {ErsterAuftragAuftragKeyColumn}
                FROM {StatistikTabelle<TabelleRechnungPositionen>.Instance.TabellenName}
                GROUP BY {StatistikTabelle<TabelleRechnungPositionen>.Instance.RechnungId.QualifiedName}
                """, ErsterAuftragAlias, ErsterAuftragKeyColumn, StatistikTabelle<TabelleRechnung>.Instance.RechnungId, leftJoin);

    public override string TabellenName => "[Statistik].[vRechnung]";

    public TabellenSpalteInfo AuftragId => new(this, "[Statistik].[vRechnung].kAuftrag", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo RechnungId => new(this, "[Statistik].[vRechnung].kRechnung", Datentypen.SpaltenDatenTyp.Int);

    internal TabellenSpalteInfo Quelle => new(this, "[Statistik].[vRechnung].nQuelle", Datentypen.SpaltenDatenTyp.Tinyint);

    public TabellenSpalteInfo Rechnungsnr => new(this, "[Statistik].[vRechnung].cRechnungsnr", Datentypen.SpaltenDatenTyp.NVarchar);

    public TabellenSpalteInfo IstExterneRechnung => new(this, "[Statistik].[vRechnung].nIstExterneRechnung", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo Erstellt => new(this, "[Statistik].[vRechnung].dErstellt", Datentypen.SpaltenDatenTyp.DateTime)
    {
        KurzInfo = "Erstelldatum der Rechnung",
        AnzeigeName = "Erstellt"
    };

    public TabellenSpalteInfo IstEntwurf => new(this, "[Statistik].[vRechnung].nIstEntwurf", Datentypen.SpaltenDatenTyp.Boolean);

    public TabellenSpalteInfo KundeId => new(this, "[Statistik].[vRechnung].kKunde", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo FarbId => new(this, "[Statistik].[vRechnung].kFarbe", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo FirmaHistoryId => new(this, "[Statistik].[vRechnung].kFirmaHistory", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo BenutzerId => new(this, "[Statistik].[vRechnung].kBenutzer", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo ZahlungsartId => new(this, "[Statistik].[vRechnung].kZahlungsart", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo SpracheId => new(this, "[Statistik].[vRechnung].kSprache", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo VersandlandIso => new(this, "[Statistik].[vRechnung].cVersandlandISO", Datentypen.SpaltenDatenTyp.Varchar);

    public TabellenSpalteInfo PlattformId => new(this, "[Statistik].[vRechnung].kPlattform", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo VersandartId => new(this, "[Statistik].[vRechnung].kVersandArt", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo Faktor => new(this, "[Statistik].[vRechnung].fFaktor", Datentypen.SpaltenDatenTyp.Decimal);

    public TabellenSpalteInfo Storno => new(this, "[Statistik].[vRechnung].nStorno", Datentypen.SpaltenDatenTyp.Boolean);

    public TabellenSpalteInfo IstKorrigiert => new(this, "[Statistik].[vRechnung].nKorrigiert", Datentypen.SpaltenDatenTyp.Boolean);

    /// <summary>
    /// Unlike the other columns this is created once and built from the alias string instead of
    /// this table, so it points into the subselect and only resolves in a query that includes one
    /// of the ErsterAuftrag joins.
    /// </summary>
    public TabellenSpalteInfo ErsterAuftragColumn { get; } = new("tErsterAuftrag", "tErsterAuftrag.kErsterAuftrag", Datentypen.SpaltenDatenTyp.Int);
}
