/*
 * Wraps a single success flag that is set once in the constructor; the private setter keeps
 * outside code from changing it.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Result
{
    public sealed class MobileChangePicklisteResultDto
    {
        public MobileChangePicklisteResultDto(bool isSuccessful)
        {
            IsSuccessful = isSuccessful;
        }

        public bool IsSuccessful { get; private set; }
    }
}
