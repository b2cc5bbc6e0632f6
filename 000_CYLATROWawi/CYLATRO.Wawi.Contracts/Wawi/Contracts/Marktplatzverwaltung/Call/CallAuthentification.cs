namespace CYLATRO.Wawi.Contracts.Marktplatzverwaltung.Call
{
    /// <summary>
    /// The credentials a marketplace call is sent with.
    /// </summary>
    public class CallAuthentification
    {
        public string UserName { get; set; }

        public string AuthToken { get; set; }
    }
}
