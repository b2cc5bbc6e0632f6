/*
 * Exposes the statistics module catalogue to callers as public wrapper objects
 * (BausteinAuswertungsModul, BausteinStatistikFormel, BausteinModulKategorie, option wrappers). A
 * lazily created single instance holds one VerfuegbareModule catalogue plus four separate module
 * objects, and every static member reaches into that instance. Formula and category lookups
 * delegate to the catalogue, while the formula list is rebuilt on each call by walking modules,
 * then categories, then formulas. A formula's optional settings are converted into enum or boolean
 * wrappers, and any other setting kind throws.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.Module.Einkauf;
using CYLATRO.Statistik.Logik.Module.Retouren;
using CYLATRO.Statistik.Logik.Module.Verkauf;
using CYLATRO.Statistik.Logik.Module.Zahlungen;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Oeffentlich.Bausteine.Auswahl;
using System;
using System.Linq;
// ReSharper disable InconsistentNaming

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Module
{
    public class BaukastenAuswertungsModule
    {

        #region singelton

        private static BaukastenAuswertungsModule _instance;
        /// <summary>
        /// Created on first access and reused afterwards, so all static members below share the
        /// same catalogue.
        /// </summary>
        public static BaukastenAuswertungsModule Instance => _instance ?? (_instance = new BaukastenAuswertungsModule());

        #endregion

        /// <summary>
        /// Catalogue used by the formula and category lookups. It is separate from the four module
        /// fields below, which only LadeVerfuegbareModule reads.
        /// </summary>
        private readonly VerfuegbareModule _module = new VerfuegbareModule();

        private readonly ModulEinkauf _modulEinkauf = new ModulEinkauf();
        private readonly ModulRetouren _retourenModul = new ModulRetouren();
        private readonly ModulVerkauf _verkaufModul = new ModulVerkauf();
        private readonly ModulZahlungen _zahlungenModul = new ModulZahlungen();

        private BaukastenAuswertungsModule() { }

        /// <summary>
        /// Returns a new list on every call, in the fixed order Verkauf, Zahlungen, Retouren,
        /// Einkauf. Each wrapper copies the module's name, type and required rights.
        /// </summary>
        public static IReadOnlyList<BausteinAuswertungsModul> LadeVerfuegbareModule()
        {
            return new List<BausteinAuswertungsModul>
                {
                    new BausteinAuswertungsModul(Instance._verkaufModul),
                    new BausteinAuswertungsModul(Instance._zahlungenModul),
                    new BausteinAuswertungsModul(Instance._retourenModul),
                    new BausteinAuswertungsModul(Instance._modulEinkauf)
                };
        }

        public static List<BausteinOptionaleEinstellung> LadeOptionalVerfuegbareEinstellungen(BausteinStatistikFormel formel)
        {
            // Resolves the category first and then the formula inside it. First throws
            // InvalidOperationException if that category holds no formula of the requested type.
            var formelKategorie = HoleFormelKategorie(formel.Formel);
            var modulFormel = formelKategorie.Formeln.First(x => x.FormelTyp == formel.Formel);

            // Formulas that do not implement IKannOptionaleEinstellung have no optional settings.
            // They get an empty list, not null.
            if (modulFormel is IKannOptionaleEinstellung kannOptionaleEinstellung)
            {
                return kannOptionaleEinstellung.VerfuegbareEinstellungen
                    .Select(CreateBausteinOptionaleEinstellung)
                    .ToList();
            }

            return new List<BausteinOptionaleEinstellung>();
        }

        private static BausteinOptionaleEinstellung CreateBausteinOptionaleEinstellung(IOptionaleEinstellung optionaleEinstellung)
        {
            // The enum case is tested first, so a setting implementing both interfaces becomes an
            // enum wrapper.
            switch (optionaleEinstellung)
            {
                case IEnumEinstellung enumEinstellung:
                    return new BausteinOptionaleEinstellungEnum(enumEinstellung);

                case IOptionaleEinstellungBoolean optionaleEinstellungBoolean:
                    return new BausteinOptionaleEinstellungBoolean(optionaleEinstellungBoolean);

                default:
                    // An unsupported setting kind aborts the whole
                    // LadeOptionalVerfuegbareEinstellungen call instead of being skipped.
                    throw new ArgumentOutOfRangeException(nameof(optionaleEinstellung), $"Undefinierter Baustein-Konstruktur für optionaleEinstellung \"{optionaleEinstellung.Name}\"");
            }
        }

        /// <summary>
        /// Nothing is cached: each call builds new wrappers for every formula. The result follows
        /// module, then category, then formula order.
        /// </summary>
        public static List<BausteinStatistikFormel> StatistikFormelBausteine()
        {
            var result = new List<BausteinStatistikFormel>();
            foreach (var auswertungsModul in Instance._module.Module())
            {
                foreach (var modulKategorieBase in auswertungsModul.ModulKategorien)
                {
                    foreach (var modulKategorieFormelBase in modulKategorieBase.Formeln)
                    {
                        result.Add(new BausteinStatistikFormel(modulKategorieFormelBase));
                    }
                }
            }
            return result;
        }

        public static BausteinStatistikFormel LadeFormelInformationen(AuswertungsFormelEnum typ)
        {
            // Builds the full formula list just to pick one entry. First throws if no formula has
            // the given type.
            return StatistikFormelBausteine().First(x => x.Formel == typ);
        }

        public static IReadOnlyList<BausteinModulKategorie> LadeKategorienByModul(ModulTyp modulTyp)
        {
            var result = new List<BausteinModulKategorie>();



            // An unknown module type returns an empty list rather than throwing.
            var module = Instance._module.Module().FirstOrDefault(x => modulTyp == x.ModulTyp);
            if (module != null)
            {
                foreach (var modulKategorieBase in module.ModulKategorien)
                {
                    result.Add(new BausteinModulKategorie(modulKategorieBase.Name, modulKategorieBase.KategorieTyp, modulKategorieBase.BenoetigteRechte));
                }
            }
            return result;
        }

        public static IReadOnlyList<BausteinStatistikFormel> LadeFormelnByKategorie(ModulKategorieTyp kategorieTyp)
        {
            List<BausteinStatistikFormel> result = new List<BausteinStatistikFormel>();
            // A null category from the catalogue likewise yields an empty list.
            var modulKategorieBase = Instance._module.LadeKategorieByTyp(kategorieTyp);
            if (modulKategorieBase != null)
            {
                foreach (ModulKategorieFormelBase modulKategorieFormelBase in modulKategorieBase.Formeln)
                {
                    result.Add(new BausteinStatistikFormel(modulKategorieFormelBase));
                }
            }

            return result;
        }

        internal static ModulKategorieBase HoleFormelKategorie(AuswertungsFormelEnum formel)
        {
            return Instance._module.ZieheFormelKategorie(formel);
        }

        internal static ModulKategorieBase LadeKategorieByBaustein(BausteinModulKategorie kategorieBaustein)
        {
            return Instance._module.LadeKategorieByTyp(kategorieBaustein.Kategorie);
        }


        internal static ModulKategorieBase LadeKategorieByKategorieTyp(ModulKategorieTyp kategorieTyp)
        {
            return Instance._module.LadeKategorieByTyp(kategorieTyp);
        }


        internal static ModulKategorieBase LadeKategorieByFormel(BausteinStatistikFormel formel)
        {
            return Instance._module.ZieheFormelKategorie(formel.Formel);
        }

        internal static ModulKategorieBase LadeKategorieByFormel(AuswertungsFormelEnum formel)
        {
            return Instance._module.ZieheFormelKategorie(formel);
        }

        internal static AuswertungsModulBase LadeModulByFormeltyp(AuswertungsFormelEnum formel)
        {
            // Searches a freshly created catalogue, not the shared _module, and reads
            // VerfuegbareFormeln rather than the categories. Returns the first module listing the
            // formula, or null if none does.
            VerfuegbareModule module = new VerfuegbareModule();

            foreach (var modulBase in module.Module())
            {
                if (modulBase.VerfuegbareFormeln.Any(x => x.FormelTyp == formel))
                {
                    return modulBase;
                }
            }
            return null;
        }
    }


    /// <summary>
    /// Read-only snapshot of a module for callers. BenoetigteRechte is copied into a list at
    /// construction, so it does not follow later changes to the module's sequence.
    /// </summary>
    public class BausteinAuswertungsModul : IStatistikBaustein
    {

        internal BausteinAuswertungsModul(AuswertungsModulBase modul)
        {
            Name = modul.ModulName;
            ModulTyp = modul.ModulTyp;
            BenoetigteRechte = modul.BenoetigteRechte.ToList();
        }

        public string Name { get; }


        public ModulTyp ModulTyp { get; }

        public IReadOnlyList<BenutzerRecht> BenoetigteRechte { get; }
    }
}
