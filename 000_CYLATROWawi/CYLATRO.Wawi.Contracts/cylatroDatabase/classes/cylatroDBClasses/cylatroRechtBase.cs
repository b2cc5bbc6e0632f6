namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Ein Recht aus der Rechtetabelle; kRecht ist der Zahlenwert von BenutzerRecht.
    /// </summary>
    public class cylatroRechtBase
    {
        public int kRecht { get; set; }

        public int kRechtVater { get; set; }

        public string cAnzeigeName { get; set; }
    }
}
