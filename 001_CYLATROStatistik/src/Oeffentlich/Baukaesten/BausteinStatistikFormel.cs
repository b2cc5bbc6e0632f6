using System;
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten;

/// <summary>
/// Stellt eine Abbildung eines Formelfelder aus dem Modul dar
/// </summary>
public class BausteinStatistikFormel : IStatistikBaustein, IEquatable<BausteinStatistikFormel> {
    /// <inheritdoc />
    public BausteinStatistikFormel(AuswertungsFormelEnum formeltype, AuswertungsFormelTyp formelArt, string name) {
        Formel     = formeltype;
        FormelArt  = formelArt;
        Name = name;
    }

    /// <summary>
    /// Only this constructor sets Beschreibung and BenoetigteRechte; the public one leaves both
    /// null.
    /// </summary>
    internal BausteinStatistikFormel(ModulKategorieFormelBase formel) : this(formel.FormelTyp, formel.FormelArt, formel.Name) {
        Beschreibung     = formel.Beschreibung;
        BenoetigteRechte = formel.BenoetigteRechte;
    }

    /// <inheritdoc />
    public string Name { get; }

    /// <summary>
    /// Die interne Formel
    /// </summary>
    public AuswertungsFormelEnum Formel { get; }

    /// <summary>
    /// Der generelle Typ der Formel
    /// </summary>
    public AuswertungsFormelTyp FormelArt { get; }

    /// <summary>
    /// Die Beschreibung der Formel
    /// </summary>
    public string Beschreibung { get; }

    /// <inheritdoc />
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte { get; }

    /// <summary>Indicates whether the current object is equal to another object of the same type.</summary>
    /// <param name="other">An object to compare with this object.</param>
    /// <returns>true if the current object is equal to the <paramref name="other">other</paramref> parameter; otherwise, false.</returns>
    public bool Equals(BausteinStatistikFormel other) =>
        (other             != null) &&
        (Formel    == other.Formel) &&
        (FormelArt == other.FormelArt);

    /// <inheritdoc />
    public override string ToString() => Name;
}
