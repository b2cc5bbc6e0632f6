using CYLATRO.Shared.Exceptions;

namespace CYLATRO.Wawi.VoucherCloud.Core.Contracts.Exceptions;

/// <summary>
/// The voucher cloud knows no client for the connection PIN.
/// </summary>
[Serializable]
public class InvalidConnectionPinException : SolvableException
{
    public InvalidConnectionPinException(string title, string description, Exception innerException = null)
        : base(title, description, innerException)
    {
    }
}
