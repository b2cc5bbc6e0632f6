/*
 * Bundles six category objects, each built once in the constructor, into one evaluation module and
 * hands them out in a fixed order. Alongside them it reports the module's type, a display name
 * taken from resources, an empty description and the one right needed to see the module.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Logik.Module.Verkauf.Bestellungen;
using CYLATRO.Statistik.Logik.Module.Verkauf.Bestellungen.Bestellposition;
using CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungen;
using CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungen.Rechnungspositionen;
using CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungskorrekturen;
using CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungskorrekturen.PositionsKategorie;
using CYLATRO.Statistik.Oeffentlich;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Verkauf
{
    internal class ModulVerkauf : AuswertungsModulBase
    {
        /// <summary>
        /// Each category is created once per module instance, so every read of ModulKategorien
        /// returns the same objects, and any state they hold is shared by all callers.
        /// </summary>
        private readonly ModulKategorieBestellungen _modulKategorieBestellungen;
        private readonly ModulKategorieBestellpositionen _modulKategorieBestellpositionen;
        private readonly ModulKategorieRechnungen _modulKategorieRechnungen;
        private readonly ModulKategorieRechnungspositionen _modulKategorieRechnungspositionen;
        private readonly ModulKategorieRechnungskorrekturen _modulKategorieRechnungskorrekturen;
        private readonly ModulKategorieRechnungskorrekturPosition _modulKategorieRechnungskorrekturPosition;
        
        public ModulVerkauf()
        {
            _modulKategorieBestellungen = new ModulKategorieBestellungen();
            _modulKategorieBestellpositionen = new ModulKategorieBestellpositionen();
            _modulKategorieRechnungen = new ModulKategorieRechnungen();
            _modulKategorieRechnungspositionen = new ModulKategorieRechnungspositionen();
            _modulKategorieRechnungskorrekturen = new ModulKategorieRechnungskorrekturen();
            _modulKategorieRechnungskorrekturPosition = new ModulKategorieRechnungskorrekturPosition();
        }

        /// <summary>
        /// All six categories sit under ModulTyp.Bestellung, so code that looks modules up by type
        /// also finds the invoice and correction categories here.
        /// </summary>
        public override ModulTyp ModulTyp => ModulTyp.Bestellung;
        public override string ModulName => StatistikVorlagenResources.Modul_Verkauf;
        public override string ModulBeschreibung => string.Empty;
        /// <summary>
        /// A fresh list is built on each read, but it always holds the same six instances; this
        /// order is the order callers see.
        /// </summary>
        public override IReadOnlyList<ModulKategorieBase> ModulKategorien =>
        [
            _modulKategorieBestellungen,
            _modulKategorieBestellpositionen,
            _modulKategorieRechnungen,
            _modulKategorieRechnungspositionen,
            _modulKategorieRechnungskorrekturen,
            _modulKategorieRechnungskorrekturPosition,
        ];
        /// <summary>
        /// The module asks for this single right, while each category declares its own as well; the
        /// correction category, for example, needs Statistik_Rechnungskorrekturen_anzeigen.
        /// </summary>
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new[] { BenutzerRecht.Statistik_Vorlagenauswahl_Bestellung };
    }
}
