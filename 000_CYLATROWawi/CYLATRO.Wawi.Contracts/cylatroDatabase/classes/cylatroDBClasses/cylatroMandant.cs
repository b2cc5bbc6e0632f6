namespace cylatroDatabase.classes.cylatroDBClasses;

/// <summary>
/// A tenant (Mandant) of the program; <see cref="AktuellerMandant"/> is the one the program works in.
/// </summary>
public class cylatroMandant
{
    public cylatroMandant(int kMandant)
    {
        this.kMandant = kMandant;
    }

    public static cylatroMandant AktuellerMandant { get; set; }

    public int kMandant { get; }
}
