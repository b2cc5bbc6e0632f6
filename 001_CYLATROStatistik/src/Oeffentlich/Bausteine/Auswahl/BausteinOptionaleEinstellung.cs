using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Framework.Core.Tools.Reflection;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Enums;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Oeffentlich.Bausteine.Auswahl;

/// <summary>
/// Oeffentlicher Baustein einer optionalen Einstellung
/// </summary>
public abstract class BausteinOptionaleEinstellung : IStatistikBaustein {
    private readonly List<BenutzerRecht> _benoetigteRechte;

    /// <summary>
    /// The required rights are copied into a list, so later changes to the source setting do not
    /// affect this building block.
    /// </summary>
    internal BausteinOptionaleEinstellung(IOptionaleEinstellung einstellung) {
        Name = einstellung.Name;
        Beschreibung = einstellung.Beschreibung;
        Einstellungstyp = einstellung.EinstellungsTyp;
        _benoetigteRechte = einstellung.BenoetigteRechte.ToList();
    }

    /// <inheritdoc />
    public string Name { get; }

    /// <summary>
    /// Die Beschreibung zur optionalen Einstellung
    /// </summary>
    public string Beschreibung { get; }

    /// <summary>
    /// Der Typ der optionalen Einstellung
    /// </summary>
    public OptionalerEinstellungsTyp Einstellungstyp { get; }

    /// <inheritdoc />
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte => _benoetigteRechte;
}

/// <summary>
/// Eine Abbildung von einer OptionaleEinstellungBoolean
/// </summary>
public class BausteinOptionaleEinstellungBoolean : BausteinOptionaleEinstellung {
    /// <summary>
    /// Starts at the setting's default; Aktiv can be changed afterwards.
    /// </summary>
    internal BausteinOptionaleEinstellungBoolean(IOptionaleEinstellungBoolean einstellung) : base(einstellung) {
        Aktiv = einstellung.Standardwert;
    }

    /// <summary>
    /// Der Bool-Wert der Einstellung, ob sie aktiv ist
    /// </summary>
    public bool Aktiv { get; set; }
}

/// <summary>
/// Oeffentlicher Baustein eines OptionalerEnumInhalt
/// </summary>
public class BausteinOptionaleEinstellungEnum : BausteinOptionaleEinstellung {
    internal BausteinOptionaleEinstellungEnum(IEnumEinstellung einstellung) : base(einstellung) {
        AlleWerte = einstellung.AlleWerte;
        // Starts at the default setting; Wert can later be set to a value that is not in
        // AlleWerte.
        Wert      = einstellung.Standardeinstellung;
    }

    /// <summary>
    /// Der eigentliche überlgebene Wert des Enums
    /// </summary>
    public int Wert { get; set; }

    /// <summary>
    /// Alle Enumwerte dieses Enums
    /// </summary>
    public IReadOnlyList<EnumValue> AlleWerte { get; }

    /// <summary>
    /// Das ausgewählte EnumValue
    /// </summary>
    public EnumValue EnumValue => AlleWerte.FirstOrDefault(e => e.Value == Wert);

    /// <summary>
    /// Der DisplayName des Wertes
    /// </summary>
    public string WertDisplayName => EnumValue?.DisplayName;
}
