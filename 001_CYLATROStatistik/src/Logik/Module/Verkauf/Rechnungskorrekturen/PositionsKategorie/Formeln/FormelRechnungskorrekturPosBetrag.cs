/*
 * Defines the amount measure for invoice-correction positions as a row-level SQL expression with
 * no aggregate of its own, which is why it is marked Summe. The net unit price is multiplied by
 * the quantity, reduced by the discount percentage and divided by the header's Faktor. The result
 * is then multiplied by a factor the brutto setting picks: 1 when its parameter is 0, 1 plus VAT
 * over 100 when it is 1, and NULL for any other value since the CASE has no ELSE. Example: VKNetto
 * 10, Anzahl 3, Rabatt 20, Faktor 1 give 24, and with Mehrwertsteuer 19 and the setting at 1 the
 * amount is 28.56.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungskorrekturen.PositionsKategorie.Formeln
{
    /// <summary>
    /// Implementiert die Formel für den Betrag der Verkaufsrechnungskorrekturen
    /// </summary>
    internal class FormelRechnungskorrekturPosBetrag :
        ModulKategorieFormelBase,
        IKannOptionaleEinstellung
    {
        /// <summary>
        /// Optionale Einstellungen
        /// </summary>
        private readonly RechnungskorrekturBruttoBerechnenEinstellung _bruttoBruttoEinstellung =
            new RechnungskorrekturBruttoBerechnenEinstellung();
        /// <summary>
        /// Both settings are kept per formula instance, so the Parametername embedded in
        /// BasisYSelect belongs to the same object that VerfuegbareEinstellungen hands out.
        /// </summary>
        private readonly VaterartikelEinstellung _vaterartikelEinstellung = new VaterartikelEinstellung();

        /// <inheritdoc />
        public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.RechnungskorrekturBetrag;

        /// <inheritdoc />
        public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Summe;

        /// <inheritdoc />
        public override string Beschreibung => string.Empty;

        /// <inheritdoc />
        public override string Name => StatistikVorlagenResources.Formel_Betrag;

        /// <inheritdoc />
        public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten
        {
            // Lists every column the expression reads: the four position columns plus Faktor from
            // the Gutschrift header.
            get => new List<TabellenSpalteInfo>
            {
                TabelleGutschriftPos.Instance.VKNetto,
                TabelleGutschriftPos.Instance.Anzahl,
                TabelleGutschriftPos.Instance.Rabatt,
                TabelleGutschriftPos.Instance.Mehrwertsteuer,
                TabelleGutschrift.Instance.Faktor
            };
        }

        /// <inheritdoc />
        public override string BasisYSelect => $@"(
    (   {TabelleGutschriftPos.Instance.VKNetto} * 
        {TabelleGutschriftPos.Instance.Anzahl} * 
        (1 - {TabelleGutschriftPos.Instance.Rabatt} / 100) / 
        {TabelleGutschrift.Instance.Faktor}
    )
    *	
	CASE 
		WHEN {_bruttoBruttoEinstellung.Parametername} = 0 THEN 1
		WHEN {_bruttoBruttoEinstellung.Parametername} = 1 THEN (1 + {TabelleGutschriftPos.Instance.Mehrwertsteuer} / 100)
	END
    )";

        /// <summary>
        /// Liefert die optionalen Einstellungen (Brutto, Vaterartikel, Stornorechnungskorrekturen).
        /// </summary>
        public IReadOnlyList<IOptionaleEinstellung> VerfuegbareEinstellungen
        {
            // The brutto setting comes first, then the VaterartikelEinstellung, both fields of
            // this instance, and last the shared cancellation singleton.
            get => new List<IOptionaleEinstellung>
                   {
                       _bruttoBruttoEinstellung,
                       _vaterartikelEinstellung,
                       StornorechnungskorrekturenBeachtenEinstellung.Instance
                   };
        }

        /// <inheritdoc />
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
            new List<BenutzerRecht>
            {
                BenutzerRecht.AnalyseRechnungskorrekturPosBetrag
            };

        /// <inheritdoc />
        public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
        {
            // The join from positions to their Gutschrift is needed because Faktor lives on the
            // header table; a Faktor of 0 there would make the expression divide by zero.
            return new List<TabellenJoinModel> { TabelleGutschriftPos.Instance.JoinAufGutschrift };
        }
    }
}
