using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using System;
using System.Collections.Generic;
using Rechteverwaltung = CYLATRO.Data.Contracts.TransferObjects.Authorization;

namespace CYLATRO.Statistik.Logik.Module
{
    /// <summary>
    ///     Das Basis-Objekt für die Auswertungs-Formeln.
    /// </summary>
    internal abstract class ModulKategorieFormelBase : IEquatable<ModulKategorieFormelBase>, IIstRechteAbhaengig
    {
        /// <summary>
        ///     Ruft den Namen der Formel ab.
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        ///     Ruft die Beschreibung der Formel ab.
        /// </summary>
        public abstract string Beschreibung { get; }

        /// <summary>
        ///     Ruft den Enum Typ der Formel ab.
        /// </summary>
        public abstract AuswertungsFormelEnum FormelTyp { get; }

        /// <summary>
        ///     Art der Formel bestimmt ob es sich um eine Spalte oder eine mathematische Operation handelt.
        /// </summary>
        public abstract AuswertungsFormelTyp FormelArt { get; }

        /// <summary>
        ///     Ruft das basis Y-Select  der Formel ab.
        /// </summary>
        public abstract string BasisYSelect { get; }

        /// <summary>
        ///     Alle relevanten Joins für die Formel.
        ///     Mit Aufruf der Methode BenoetigteJoins verfahren wir alle Joins welche, eventuell korrekte Vorbedigungen erfüllen, an eine neue Join Liste an, anstatt zusätzlich zu unseren Models auch noch die Join-Funktion zu implementieren.
        /// </summary>
        public abstract IReadOnlyList<ITabellenJoinModel> BenoetigteJoins();

        /// <summary>
        ///     Ruft die beteiligten Tabellenspalten ab.
        /// </summary>
        public abstract IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten { get; }

        /// <inheritdoc />
        public abstract IReadOnlyList<Rechteverwaltung.BenutzerRecht> BenoetigteRechte { get; }

        /// <inheritdoc />
        public bool Equals(ModulKategorieFormelBase other)
        {
            // Formulas count as equal when they share the same FormelTyp, whatever the module or
            // category they come from. GetHashCode is not overridden to match.
            return other != null && other.FormelTyp == FormelTyp;
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return Name;
        }
    }
}
