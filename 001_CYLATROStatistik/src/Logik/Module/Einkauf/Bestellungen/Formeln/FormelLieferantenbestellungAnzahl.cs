/*
 * Defines the count measure for supplier orders. The Y value is the supplier order id column, and
 * the measure kind is a count. It needs no joins, because its only column belongs to the supplier
 * order table. The supplier order category keeps one instance of it and lists it as its only
 * formula.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Module.Einkauf.Bestellungen.Formeln;

internal class FormelLieferantenbestellungAnzahl : ModulKategorieFormelBase
{
    #region Properties

    public override string Name => StatistikVorlagenResources.Formel_Anzahl;

    public override string Beschreibung => StatistikVorlagenResources.Formel_Anzahl_Lieferantenbestellung_Beschreibung;

    public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.EinkaufLieferantenbestellungAnzahl;

    /// <summary>
    /// The Y expression is only the qualified name of the id column, which is also the single entry
    /// in BeteilligteTabellenSpalten below.
    /// </summary>
    public override string BasisYSelect => $"{StatistikTabelle<TabelleLieferantenbestellung>.Instance.LieferantenbestellungId.QualifiedName}";

    public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Anzahl;

    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten => [StatistikTabelle<TabelleLieferantenbestellung>.Instance.LieferantenbestellungId];


    /// <summary>
    /// This count asks for the supplier order right that the category uses.
    /// </summary>
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.Bestellungen_Lieferantenbestellungen };

    /// <summary>
    /// Returns an empty list because the only column used lies on the supplier order table itself.
    /// A new empty list is built on every call.
    /// </summary>
    public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
    {
        return [];
    }

    #endregion
}
