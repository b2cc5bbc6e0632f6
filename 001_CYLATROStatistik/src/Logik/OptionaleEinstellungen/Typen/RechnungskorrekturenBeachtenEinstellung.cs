/*
 * Defines a yes/no parameter option, @BeachteRechnungskorrekturen, with a Tinyint value type and a
 * default of false. Unlike the neighbouring options, it can only be offered to users who pass the
 * rights check for one specific right.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Enums;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen
{
    public class RechnungskorrekturenBeachtenEinstellung : IJaNeinParameterEinstellung
    {
        public string Name
        {
            get
            {
                return AuswertungsEinstellungenResources.OptionaleEinstellung_Rechnungskorrekturen_Beachten;
            }
        }

        public OptionalerEinstellungsTyp EinstellungsTyp
        {
            get
            {
                return OptionalerEinstellungsTyp.BeachteRechnungskorrekturen;
            }
        }

        public SpaltenDatenTyp Datentyp
        {
            get
            {
                return SpaltenDatenTyp.Tinyint;
            }
        }

        public string Parametername
        {
            get
            {
                // Returned exactly as written, with the @ prefix of a SQL Server parameter name.
                return "@BeachteRechnungskorrekturen";
            }
        }

        public bool Standardwert
        {
            get
            {
                return false;
            }
        }

        public string Beschreibung
        {
            get
            {
                return AuswertungsEinstellungenResources.OptionaleEinstellung_Rechnungskorrekturen_Beachten_Beschreibung;
            }
        }

        public IReadOnlyList<BenutzerRecht> BenoetigteRechte
        {
            get
            {
                // Rechtepruefer.HatRecht passes this option if the user holds this right. If the
                // user lacks it, the option still passes only when the right has descendant rights
                // and the user holds every one of them. Otherwise GetFehlenderechte reports this
                // right as missing.
                return new List<BenutzerRecht>() { BenutzerRecht.STATISTIK_FORMEL_ZUSAETZLICHE_EINSTELLUNGEN_RECHNUNGSKORREKTUREN_BEACHTEN };
            }
        }
    }
}
