using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten;

/// <summary>
/// Stellt eine Abbildung vom ModulKategorieTyp dar
/// </summary>
public class BausteinModulKategorie : IStatistikBaustein {
    private readonly List<BenutzerRecht> _benoetigteRechte;

    /// <inheritdoc />
    public BausteinModulKategorie(string name, ModulKategorieTyp formel, IEnumerable<BenutzerRecht> benoetigteRechte) {
        Name                       = name;
        Kategorie                    = formel;
        // The rights are copied once, so later changes to the passed sequence are not seen; a null
        // sequence throws here.
        _benoetigteRechte = benoetigteRechte.ToList();
    }

    /// <inheritdoc />
    public string Name { get; }

    /// <summary>
    /// Die Kategorie der Modulkategorie
    /// </summary>
    public ModulKategorieTyp Kategorie { get; }

    /// <summary>
    /// Gibt alle benötigten Rechte für den Zugriff auf die Kategorie  zurück
    /// </summary>
    /// <returns>Die benötigten Rechte</returns>
    /// <inheritdoc />
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte => _benoetigteRechte;
}
