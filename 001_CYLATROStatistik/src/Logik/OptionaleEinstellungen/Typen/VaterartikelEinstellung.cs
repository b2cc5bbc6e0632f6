using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Enums;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;
using Rechteverwaltung = CYLATRO.Data.Contracts.TransferObjects.Authorization;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen
{
    /// <summary>
    ///     Einstellung ob vollständige Vaterartikel enthalten sein sollen.
    /// </summary>
    internal class VaterartikelEinstellung : IJaNeinParameterEinstellung
    {
        /// <inheritdoc />
        public string Name => AuswertungsEinstellungenResources.OptionaleEinstellung_Vaterartikel_Auswerten;

        /// <inheritdoc />
        public OptionalerEinstellungsTyp EinstellungsTyp => OptionalerEinstellungsTyp.VaterartikelAuswerten;

        /// <inheritdoc />
        public SpaltenDatenTyp Datentyp { get; } = SpaltenDatenTyp.Tinyint;

        /// <inheritdoc />
        public string Parametername => string.Empty;

        /// <inheritdoc />
        public bool Standardwert => false;

        /// <inheritdoc />
        public string Beschreibung => AuswertungsEinstellungenResources.OptionaleEinstellung_Vaterartikel_Auswerten_Beschreibung;

        /// <inheritdoc />
        public IReadOnlyList<Rechteverwaltung.BenutzerRecht> BenoetigteRechte { get; } = [];
    }
}
