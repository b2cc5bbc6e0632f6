using CYLATRO.Statistik.Logik.Module.Einkauf;
using CYLATRO.Statistik.Logik.Module.Retouren;
using CYLATRO.Statistik.Logik.Module.Verkauf;
using CYLATRO.Statistik.Logik.Module.Zahlungen;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Module
{
    /// <summary>
    ///     Ein Container welche jeden im System steckenden Modultypen zurück geben kann.
    /// </summary>
    internal class VerfuegbareModule
    {
        /// <summary>
        ///     Gibt alle verfügbaren Module zurück.
        /// </summary>
        /// <returns>Eine Liste mit allen verfügbaren Modulen.</returns>
        public List<AuswertungsModulBase> Module()
        {
            // Every call creates new module instances, and with them new categories. Callers must
            // not rely on reference identity between calls.
            return
            [
                new ModulEinkauf(), new ModulRetouren(), new ModulVerkauf(), new ModulZahlungen()
            ];
        }

        /// <summary>
        ///     Zieht die für die Formel relevante Kategorie.
        /// </summary>
        /// <param name="formel">Die Formel.</param>
        /// <returns>Die passende Kategorie zur Formel.</returns>
        public ModulKategorieBase ZieheFormelKategorie(AuswertungsFormelEnum formel)
        {
            // The search is first match wins, in module order and then category order. If a
            // formula type appears in several categories, later ones are never returned. When
            // nothing is found, the method returns null.
            foreach (AuswertungsModulBase statistikModul in Module())
            {
                foreach (ModulKategorieBase kategorie in statistikModul.ModulKategorien)
                {
                    if (kategorie.Formeln.FirstOrDefault(x => x.FormelTyp == formel) != null)
                    {
                        return kategorie;
                    }
                }
            }

            return null;
        }

        /// <summary>
        ///     Zieht die passende Formel.
        /// </summary>
        /// <param name="formel">Die Formel.</param>
        /// <returns>Die passende Formel.</returns>
        public ModulKategorieFormelBase ZieheFormel(AuswertungsFormelEnum formel)
        {
            // The lookup order matches ZieheFormelKategorie, so for the same enum value both
            // methods point at the same category. It returns null when there is no match.
            foreach (AuswertungsModulBase statistikModul in Module())
            {
                foreach (ModulKategorieBase kategorie in statistikModul.ModulKategorien)
                {
                    ModulKategorieFormelBase formelBase = kategorie.Formeln.FirstOrDefault(x => x.FormelTyp == formel);
                    if (formelBase != null)
                    {
                        return formelBase;
                    }
                }
            }

            return null;
        }

        /// <summary>
        ///     Lädt die Kategorie von Kategorietyp
        /// </summary>
        public ModulKategorieBase LadeKategorieByTyp(ModulKategorieTyp kategorieTyp)
        {
            // This returns the first category of the given type in module order, or null when none
            // matches.
            foreach (AuswertungsModulBase modul in Module())
            {
                ModulKategorieBase statistikModulKategorie = modul.ModulKategorien.FirstOrDefault(x => x.KategorieTyp == kategorieTyp);
                if (statistikModulKategorie != null)
                {
                    return statistikModulKategorie;
                }
            }

            return null;
        }
    }
}
