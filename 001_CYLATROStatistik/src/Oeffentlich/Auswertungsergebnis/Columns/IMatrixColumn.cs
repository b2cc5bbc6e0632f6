using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using System;

namespace CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Columns
{
    /// <summary>
    /// Diese Schnittstelle stellt Methoden bereit um auf die Auswertungsergebnis-Spalten zuzugreifen.
    /// </summary>
    public interface IMatrixColumn: IComparable<IMatrixColumn>
    {
        /// <summary>
        /// Der Spaltenname der Ausgabe.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gibt die Id der Spalte zurück.
        /// </summary>
        public object EindeutigeId { get; }

        /// <summary>
        /// Gibt die Spalten in Anzeigereihenfolge zurück.
        /// </summary>
        public double SortierungsId { get; }

        /// <summary>
        /// Gibt den Spalten Datentypen zurück.
        /// </summary>
        public SpaltenDatenTyp Datentyp { get; }
    }
}
