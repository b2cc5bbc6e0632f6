/*
 * Defines an optional statistics setting, on by default, that filters out invoices flagged as
 * corrected by adding a where condition on the invoice table's correction column. It adds no joins
 * and requires no user rights. Callers pass the setting's current state to both GetBedingungen and
 * GetJoins.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Enums;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen
{
    internal class KorrigierteRechnungenIgnorierenEinstellung : IWhereEinstellung, IJoinOptionaleEinstellung
    {
        public  string                           Name          => AuswertungsEinstellungenResources.OptionaleEinstellung_KorrigierteRechnungenIgnorieren;
        public  OptionalerEinstellungsTyp        EinstellungsTyp       => OptionalerEinstellungsTyp.KorrigierteRechnungenIgnorieren;
        /// <summary>
        /// A default of true means corrected invoices are excluded unless the user turns the
        /// setting off.
        /// </summary>
        public  bool                             Standardwert          => true;

        public IReadOnlyList<ITabellenSpaltenFilter> GetBedingungen(bool zustand)
        {
            // When the setting is off, the empty list adds no condition, so corrected invoices
            // stay in the result.
            if (!zustand)
            {
                return new List<ITabellenSpaltenFilter>();
            }
            var bedingungen = new List<ITabellenSpaltenFilter>();
            // Keeps only rows whose IstKorrigiert value equals 0, so a row with 1 is dropped.
            bedingungen.Add(new SpaltenFilter(StatistikTabelle<TabelleRechnung>.Instance.IstKorrigiert, new FilterItem(0)));

            return bedingungen;
        }
        /// <summary>
        /// Returns an empty list whether the setting is on or off, so this setting never adds a
        /// join.
        /// </summary>
        public IList<ITabellenJoinModel> GetJoins(bool zustand)
        {
            if (!zustand)
            {
                return new List<ITabellenJoinModel>();
            }
            var joins = new List<ITabellenJoinModel>();


            return joins;
        }
        

        public string            Beschreibung => AuswertungsEinstellungenResources.OptionaleEinstellung_KorrigierteRechnungenIgnorieren_Beschreibung;
        /// <summary>
        /// An empty list means any user may use the setting, and each access creates a new list.
        /// </summary>
        public IReadOnlyList<BenutzerRecht>  BenoetigteRechte     => new List<BenutzerRecht>();
    }
}
