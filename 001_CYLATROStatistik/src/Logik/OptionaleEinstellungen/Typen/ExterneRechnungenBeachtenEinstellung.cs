/*
 * Defines a yes/no option that works as column filters rather than as a parameter. GetBedingungen
 * turns the chosen state into a list of filters on the invoice table. In the default state, false,
 * the list holds one filter on IstExterneRechnung; switching the option on leaves the list empty.
 * No user rights are required.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Enums;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen
{
    public class ExterneRechnungenBeachtenEinstellung : IWhereEinstellung
    {
        public string Name
        {
            get
            {
                return AuswertungsEinstellungenResources.OptionaleEinstellung_ExterneRechnungen;
            }
        }

        public OptionalerEinstellungsTyp EinstellungsTyp
        {
            get
            {
                return OptionalerEinstellungsTyp.BeachteExterneRechnungen;
            }
        }

        public bool Standardwert
        {
            get
            {
                // False by default, which is the state in which GetBedingungen returns a filter.
                return false;
            }
        }

        public string Beschreibung
        {
            get
            {
                return AuswertungsEinstellungenResources.OptionaleEinstellung_ExterneRechnungen_Beschreibung;
            }
        }

        public IReadOnlyList<BenutzerRecht> BenoetigteRechte
        {
            get
            {
                // A new empty list on each call, so Rechtepruefer.HatRecht returns true for this
                // option.
                return new List<BenutzerRecht>();
            }
        }

        /// <summary>
        /// A true zustand returns an empty list and adds no condition. A false zustand returns one
        /// filter that holds IstExterneRechnung to the single value 0. Example: option off gives
        /// one filter [IstExterneRechnung = 0]; option on gives no filter.
        /// </summary>
        public IReadOnlyList<ITabellenSpaltenFilter> GetBedingungen(bool zustand)
        {
            if (zustand)
            {
                return new List<ITabellenSpaltenFilter>();
            }
            else
            {
                var itemRueckgabe = new List<ITabellenSpaltenFilter>();
                // Takes the column from the shared StatistikTabelle<TabelleRechnung>.Instance. The
                // FilterItem array has exactly one entry, 0.
                itemRueckgabe.Add(new SpaltenFilter(StatistikTabelle<TabelleRechnung>.Instance.IstExterneRechnung, new FilterItem[] { new FilterItem(0) }));
                return itemRueckgabe;
            }
        }
    }
}
