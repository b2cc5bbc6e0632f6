/*
 * Supplies the optional setting for how cancellation credit-note corrections are treated, built
 * like the invoice cancellation setting: one lazily created instance, no required rights, and
 * options read from the StornorechnungskorrekturenBeachten enum. GetBedingungen filters the
 * StornoTyp column of the credit-note table, matching value 2 for only corrections and 0 for none.
 * Unlike the invoice setting, this class is public. Standardeinstellung is never assigned and so
 * stays 0.
 */
using CYLATRO.Framework.Core.Tools.Reflection;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Enums;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using System;
using System.Collections.Generic;
using Rechteverwaltung = CYLATRO.Data.Contracts.TransferObjects.Authorization;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen
{
    /// <summary>
    ///     Einstellung für den Umgang mit Stornorechnungskorrekturen in der Statistik.
    /// </summary>
    public class StornorechnungskorrekturenBeachtenEinstellung : IEnumEinstellung
    {
        /// <summary>
        /// Lazy&lt;T&gt; builds the instance on the first access to Instance and, in its default
        /// mode, only once across threads.
        /// </summary>
        private static readonly Lazy<StornorechnungskorrekturenBeachtenEinstellung> _instance = new(() => new StornorechnungskorrekturenBeachtenEinstellung());

        /// <summary>
        /// The private constructor keeps Instance the only way to obtain the setting.
        /// </summary>
        private StornorechnungskorrekturenBeachtenEinstellung()
        {
        }

        /// <inheritdoc />
        public IReadOnlyList<Rechteverwaltung.BenutzerRecht> BenoetigteRechte { get; } = [];

        /// <inheritdoc />
        public string Name { get; } = AuswertungsEinstellungenResources.OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Label;

        /// <inheritdoc />
        public OptionalerEinstellungsTyp EinstellungsTyp { get; } = OptionalerEinstellungsTyp.StornorechnungskorrekturenBeachten;

        /// <inheritdoc />
        public string Beschreibung { get; } = AuswertungsEinstellungenResources.OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Beschreibung;

        /// <inheritdoc />
        public IReadOnlyList<EnumValue> AlleWerte { get; } = EnumReader.GetValues<StornorechnungskorrekturenBeachten>();

        /// <inheritdoc />
        public static StornorechnungskorrekturenBeachtenEinstellung Instance => _instance.Value;

        /// <inheritdoc />
        public int Standardeinstellung { get; }

        /// <inheritdoc />
        public IReadOnlyList<ITabellenSpaltenFilter> GetBedingungen(int enumWert)
        {
            List<ITabellenSpaltenFilter> bedingungen = [];
            // An int outside the enum's cases reaches no branch and returns an empty list, meaning
            // no filtering, the same as AlleRechnungskorrekturen.
            switch ((StornorechnungskorrekturenBeachten) enumWert)
            {
                case StornorechnungskorrekturenBeachten.NurStornorechnungskorrekturen:
                    // Restricts StornoTyp to the value 2 through a single-value FilterItem, not
                    // the 1 that the invoice setting uses for its Storno column.
                    bedingungen.Add(new SpaltenFilter(StatistikTabelle<TabelleGutschrift>.Instance.StornoTyp, new FilterItem(2)));
                    break;
                case StornorechnungskorrekturenBeachten.KeineStornorechnungskorrekturen:
                    bedingungen.Add(new SpaltenFilter(StatistikTabelle<TabelleGutschrift>.Instance.StornoTyp, new FilterItem(0)));
                    break;
                case StornorechnungskorrekturenBeachten.AlleRechnungskorrekturen:
                    // No condition is added, so StornoTyp is not restricted.
                    break;
            }

            return bedingungen;
        }
    }
}
