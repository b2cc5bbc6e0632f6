/*
 * Defines the payments statistics module. It offers exactly one category, open items, and requires
 * the Statistik_Zahlungen_Anzeigen right. It is one of the four modules that
 * VerfuegbareModule.Module() builds anew on each call.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Logik.Module.Zahlungen.Posten;
using CYLATRO.Statistik.Oeffentlich;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Module.Zahlungen
{
    /// <summary>
    ///     Das Zahlungsmodul.
    /// </summary>
    internal class ModulZahlungen : AuswertungsModulBase
    {
        /// <summary>
        /// Created once per module object, so ModulKategorien returns the same category instance on
        /// every access, even though it builds a new one-element list each time.
        /// </summary>
        private readonly ModulKategorieOffenePosten _kategorieOffenePosten;

        /// <summary>
        ///     Initialisiert ein neues Objekt der Klasse ModulZahlungen
        /// </summary>
        public ModulZahlungen()
        {
            _kategorieOffenePosten = new ModulKategorieOffenePosten();
        }

        /// <inheritdoc />
        public override ModulTyp ModulTyp => ModulTyp.Zahlungen;

        /// <inheritdoc />
        public override string ModulName => StatistikVorlagenResources.Modul_Zahlungen;

        /// <inheritdoc />
        public override string ModulBeschreibung => string.Empty;

        /// <inheritdoc />
        public override IReadOnlyList<ModulKategorieBase> ModulKategorien => [_kategorieOffenePosten];

        /// <inheritdoc />
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Statistik_Zahlungen_Anzeigen];
    }
}
