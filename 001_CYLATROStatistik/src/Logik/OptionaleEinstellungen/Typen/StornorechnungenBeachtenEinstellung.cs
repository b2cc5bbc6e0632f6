/*
 * Supplies the optional setting for how cancellation invoices are treated, as a lazily created
 * single instance. Its GetBedingungen turns a chosen enum value into column filters on the Storno
 * column of the invoice table. Callers pass the stored int value, and the setting lists its
 * options through AlleWerte. It requires no user rights. Standardeinstellung is never assigned and
 * so stays 0.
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
    ///     Einstellung für den Umgang mit Stornorechnungen in der Statistik.
    /// </summary>
    internal class StornorechnungenBeachtenEinstellung : IEnumEinstellung
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode creates the instance once, on the first read of
        /// Instance, even under concurrent access.
        /// </summary>
        private static readonly Lazy<StornorechnungenBeachtenEinstellung> _instance = new(() => new StornorechnungenBeachtenEinstellung());

        /// <summary>
        /// Private, so the only instance comes from Instance.
        /// </summary>
        private StornorechnungenBeachtenEinstellung()
        {
        }

        /// <inheritdoc />
        public IReadOnlyList<Rechteverwaltung.BenutzerRecht> BenoetigteRechte { get; } = [];

        /// <inheritdoc />
        public string Name { get; } = AuswertungsEinstellungenResources.OptionaleEinstellung_Stornorechnungen_Beachten_Label;

        /// <inheritdoc />
        public OptionalerEinstellungsTyp EinstellungsTyp { get; } = OptionalerEinstellungsTyp.StornorechnungenBeachten;

        /// <inheritdoc />
        public string Beschreibung { get; } = AuswertungsEinstellungenResources.OptionaleEinstellung_Stornorechnungen_Beachten_Beschreibung;

        /// <inheritdoc />
        public IReadOnlyList<EnumValue> AlleWerte { get; } = EnumReader.GetValues<StornorechnungenBeachten>();

        /// <inheritdoc />
        public static StornorechnungenBeachtenEinstellung Instance => _instance.Value;

        /// <inheritdoc />
        public int Standardeinstellung { get; }

        /// <inheritdoc />
        public IReadOnlyList<ITabellenSpaltenFilter> GetBedingungen(int enumWert)
        {
            // A fresh list is built on every call, and callers may receive it empty.
            List<ITabellenSpaltenFilter> bedingungen = [];
            // The int is cast without a range check. A value matching no case falls through the
            // switch and yields an empty list, the same result as AlleRechnungen.
            switch ((StornorechnungenBeachten) enumWert)
            {
                case StornorechnungenBeachten.NurStornorechnungen:
                    // Restricts the invoice table's Storno column to the single value 1 through a
                    // one-value FilterItem.
                    bedingungen.Add(new SpaltenFilter(StatistikTabelle<TabelleRechnung>.Instance.Storno, new FilterItem(1)));
                    break;
                case StornorechnungenBeachten.KeineStornorechnungen:
                    bedingungen.Add(new SpaltenFilter(StatistikTabelle<TabelleRechnung>.Instance.Storno, new FilterItem(0)));
                    break;
                // For all invoices no condition is added, so the Storno column is not filtered.
                case StornorechnungenBeachten.AlleRechnungen:
                    break;
            }

            return bedingungen;
        }
    }
}
