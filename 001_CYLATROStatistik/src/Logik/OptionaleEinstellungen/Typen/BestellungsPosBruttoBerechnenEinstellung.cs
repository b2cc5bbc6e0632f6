/*
 * Defines a yes/no report option. It reports a localized name and description, its option type, a
 * Tinyint value type, the parameter name @bestellungBrutto and a default of false, and it requires
 * no user rights.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Enums;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen
{
    class BestellungsPosBruttoBerechnenEinstellung : IJaNeinParameterEinstellung
    {
        public string Name
        {
            get
            {
                return AuswertungsEinstellungenResources.OptionaleEinstellung_Bestellpos_Brutto;
            }
        }

        public OptionalerEinstellungsTyp EinstellungsTyp
        {
            get
            {
                return OptionalerEinstellungsTyp.BestellungBestellposBrutto;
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
                // Returned exactly as written, including the leading @ that SQL Server uses for
                // parameter names.
                return "@bestellungBrutto";
            }
        }

        public bool Standardwert
        {
            get
            {
                // The option is off until the user turns it on.
                return false;
            }
        }

        public string Beschreibung
        {
            get
            {
                return AuswertungsEinstellungenResources.OptionaleEinstellung_Bestellpos_Brutto_Beschreibung;
            }
        }

        public IReadOnlyList<BenutzerRecht> BenoetigteRechte
        {
            get
            {
                // A new empty list is built on every call. With nothing to check,
                // Rechtepruefer.HatRecht returns true for this option.
                return new List<BenutzerRecht>();
            }
        }
    }
}
