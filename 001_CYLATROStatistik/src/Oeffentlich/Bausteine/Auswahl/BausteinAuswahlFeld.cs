using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Oeffentlich.Bausteine.Auswahl;

/// <summary>
/// Oeffentlicher Baustein eines auswaehlbaren Feldes
/// </summary>
public class BausteinAuswahlFeld : IStatistikBaustein, IEquatable<BausteinAuswahlFeld> {
    private readonly List<BenutzerRecht> _benoetigteRechte;

    internal BausteinAuswahlFeld(AuswaehlbaresFeld feld) {
        Name = feld.Anzeigename;
        // Only the first listed column is kept; First() throws if the field has no columns.
        Spalte = feld.Auswahlfelder.First().SpaltenTyp;
        Gruppierungsspalte = feld.Gruppierungsfeld.EindeutigeId;
        _benoetigteRechte = feld.Gruppierungsfeld.BenoetigteRechte.ToList();
    }

    /// <summary>
    /// This constructor leaves _benoetigteRechte null, so BenoetigteRechte returns null for
    /// instances built this way, such as the entries in BaukastenAuswaehlbareFelder.
    /// </summary>
    internal BausteinAuswahlFeld(GruppierungsfeldTyp gruppierung, SpaltenAuswahlTyp spalte, string name) {
        Name = name;
        Spalte = spalte;
        Gruppierungsspalte = gruppierung;
    }

    /// <summary>
    /// Die ID des Gruppierungsfeldes
    /// </summary>
    public GruppierungsfeldTyp Gruppierungsspalte { get; }

    /// <summary>
    /// Die angezeigte Spaltennummer
    /// </summary>
    public SpaltenAuswahlTyp Spalte { get; }

    /// <summary>
    /// Der Anzeigenamen der Spalte
    /// </summary>
    public string Name { get; }

    /// <inheritdoc />
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte => _benoetigteRechte;

    /// <summary>Indicates whether the current object is equal to another object of the same type.</summary>
    /// <param name="other">An object to compare with this object.</param>
    /// <returns>true if the current object is equal to the <paramref name="other">other</paramref> parameter; otherwise, false.</returns>
    public bool Equals(BausteinAuswahlFeld other) {
        if ((other != null) && other.Spalte.Equals(Spalte) && (other.Gruppierungsspalte == Gruppierungsspalte))
            return true;

        return false;
    }

    /// <inheritdoc />
    public override string ToString() => Name;
}
