namespace cylatroDatabase.classes.cylatroDBClasses.Statistik
{
    /// <summary>
    /// Name eines Positionstyps (Statistik.BestellposTypenName).
    /// </summary>
    public class cylatroBestellpostypenname
    {
        public int tbestellpos_nType { get; set; }

        public string Name { get; set; }
    }
}
