/*
 * Holds a customer's KategorieKey and OberkategorieKey with a Rabatt value (a double), sort order
 * and Aktiv flag, and can copy itself.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

public class KundeKategorieRabattDto
{
    public KundeKategorieRabattKey KundeKategorieRabattKey { get; set; }
    public KundeKey KundeKey { get; set; }
    public KategorieKey KategorieKey { get; set; }
    public KategorieKey OberkategorieKey { get; set; }
    public int Sortierung { get; set; }
    public string Name { get; set; }
    public bool Aktiv { get; set; }
    public double Rabatt { get; set; }

    /// <summary>
    /// MemberwiseClone makes a shallow copy: value members are copied, but reference-typed keys are
    /// shared between the original and the copy.
    /// </summary>
    public KundeKategorieRabattDto Clone()
    {
        return (KundeKategorieRabattDto)MemberwiseClone();
    }
}
