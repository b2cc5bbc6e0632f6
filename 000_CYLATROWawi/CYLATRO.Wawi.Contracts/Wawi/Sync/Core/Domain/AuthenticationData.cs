namespace CYLATRO.Wawi.Sync.Core.Domain;

/// <summary>
/// Where a register reaches the POS sync server and the code it pairs with.
/// </summary>
public class AuthenticationData
{
    public string IpAdress { get; set; }

    /// <summary>A domain configured for the server; used instead of the address when set.</summary>
    public string CustomDomain { get; set; }

    public int Port { get; set; }

    public Guid AuthCode { get; set; }

    public bool Ssl { get; set; }
}
