/*
 * Sum formula for order-position quantity. The Y value is the raw Anzahl column of each position,
 * joined from the order table over the order id, and a parent-article setting is its only optional
 * setting. Access needs the order-position quantity right.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Bestellungen.Bestellposition.Formeln;

internal class FormelBestellungpositionenMenge : ModulKategorieFormelBase, IKannOptionaleEinstellung
{
    private readonly VaterartikelEinstellung _vaterartikelEinstellung = new();

    /// <inheritdoc />
    public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.VerkaufBestellpositionenMenge;

    /// <inheritdoc />
    public override string Name => StatistikVorlagenResources.Formel_Menge;

    public override string Beschreibung => string.Empty;

    /// <summary>
    /// No discount, tax or Faktor adjustment is applied here; quantities are taken as stored, so an
    /// Anzahl of 3 adds 3 to the sum.
    /// </summary>
    public override string BasisYSelect => StatistikTabelle<TabelleAuftragPositionen>.Instance.Anzahl.QualifiedName;

    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten => 
        [
            StatistikTabelle<TabelleAuftragPositionen>.Instance.Anzahl
        ];

    public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Summe;

    /// <inheritdoc />
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        [
            BenutzerRecht.StatistikBestellpositionenMenge
        ];

    public IReadOnlyList<IOptionaleEinstellung> VerfuegbareEinstellungen =>
        [
            _vaterartikelEinstellung
        ];

    /// <inheritdoc />
    public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
    {
        // Connects TabelleAuftrag.AuftragId with TabelleAuftragPositionen.AuftragId, the same
        // column pair the amount formula joins on.
        return [
            new TabellenJoinModel(
                StatistikTabelle<TabelleAuftrag>.Instance.AuftragId,
                StatistikTabelle<TabelleAuftragPositionen>.Instance.AuftragId)
        ];
    }
}
