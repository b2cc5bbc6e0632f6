using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;

namespace CYLATRO.Statistik.Logik.Module
{
    using CYLATRO.Statistik.Oeffentlich;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Rechteverwaltung = Data.Contracts.TransferObjects.Authorization;

    /// <summary>
    ///     Das Basismodul der verschiedenen Modultypen
    /// </summary>
    internal abstract class AuswertungsModulBase : IEquatable<AuswertungsModulBase>, IIstRechteAbhaengig
    {
        /// <summary>
        ///     Ruft den Modultyp des Objektes ab.
        /// </summary>
        public abstract ModulTyp ModulTyp { get; }

        /// <summary>
        ///     Ruft den Modulnamen ab.
        /// </summary>
        public abstract string ModulName { get; }

        /// <summary>
        ///     Ruft die Beschreibung des Modules ab.
        /// </summary>
        public abstract string ModulBeschreibung { get; }

        /// <summary>
        ///     Ruft die Kategorien des Modules ab.
        /// </summary>
        public abstract IReadOnlyList<ModulKategorieBase> ModulKategorien { get; }

        /// <inheritdoc />
        public abstract IReadOnlyList<Rechteverwaltung.BenutzerRecht> BenoetigteRechte { get; }

        /// <summary>
        ///     Ruft die verfügbaren Formeln des Module ab.
        /// </summary>
        public IReadOnlyList<ModulKategorieFormelBase> VerfuegbareFormeln
        {
            // The list is rebuilt from every category on each access. Formulas appear in category
            // order, and a formula in two categories would appear twice.
            get { return ModulKategorien.SelectMany(kategorie => kategorie.Formeln).ToList(); }
        }

        /// <inheritdoc />
        public bool Equals(AuswertungsModulBase other)
        {
            // Modules count as equal when they share the same ModulTyp, whatever their instance or
            // other state. GetHashCode is not overridden to match.
            return other != null && other.ModulTyp == ModulTyp;
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return ModulName;
        }
    }
}
