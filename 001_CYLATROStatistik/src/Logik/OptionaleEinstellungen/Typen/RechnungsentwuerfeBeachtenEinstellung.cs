/*
 * Defines a yes/no option that works as column filters on the invoice table. Unlike the other
 * filter option, it defaults to true. In that state GetBedingungen returns no filter; only when
 * the option is switched off does it add a filter that holds IstEntwurf to 0. No user rights are
 * needed.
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
    class RechnungsentwuerfeBeachtenEinstellung : IWhereEinstellung
    {
        public string Name
        {
            get
            {
                return AuswertungsEinstellungenResources.OptionaleEinstellung_Rechnungsentwurf;
            }
        }

        public OptionalerEinstellungsTyp EinstellungsTyp
        {
            get
            {
                return OptionalerEinstellungsTyp.RechnungsentwuerfeBeachten;
            }
        }

        public bool Standardwert
        {
            get
            {
                // True by default, so GetBedingungen adds no IstEntwurf filter unless the option
                // is switched off.
                return true;
            }
        }

        /// <summary>
        /// Example: zustand true gives an empty list and leaves the rows unrestricted. Zustand
        /// false gives one filter with IstEntwurf = 0 as its only value.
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
                // The single FilterItem(0) is the only value allowed for the IstEntwurf column of
                // the shared invoice table description.
                itemRueckgabe.Add(new SpaltenFilter(StatistikTabelle<TabelleRechnung>.Instance.IstEntwurf, new FilterItem[] { new FilterItem(0) }));
                return itemRueckgabe;
            }
        }

        public string Beschreibung
        {
            get
            {
                return AuswertungsEinstellungenResources.OptionaleEinstellung_Rechnungsentwurf_Beschreibung;
            }
        }

        public IReadOnlyList<BenutzerRecht> BenoetigteRechte
        {
            get
            {
                // The empty list makes Rechtepruefer.HatRecht pass this option unconditionally.
                return new List<BenutzerRecht>();
            }
        }
    }
}
