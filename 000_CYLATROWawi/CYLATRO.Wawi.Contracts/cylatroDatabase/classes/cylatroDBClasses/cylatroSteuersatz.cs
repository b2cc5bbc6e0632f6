namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Ein Steuersatz (fSteuersatz in tSteuersatz).
    /// </summary>
    public class cylatroSteuersatz
    {
        public double fSteuersatz { get; set; }
    }
}
