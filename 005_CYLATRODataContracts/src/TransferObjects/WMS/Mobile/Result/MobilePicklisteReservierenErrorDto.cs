/*
 * Reports either a PicklisteKey or a CreatePicklisteError code. Each constructor sets only one of
 * them and leaves the other at its default, and the private setters keep that choice fixed.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Result
{
    public class MobilePicklisteReservierenErrorDto
    {
        public MobilePicklisteReservierenErrorDto(PicklisteKey picklisteKey)
        {
            PicklisteKey = picklisteKey;
        }

        public MobilePicklisteReservierenErrorDto(CreatePicklisteError errorCode)
        {
            ErrorCode = errorCode;
        }

        public PicklisteKey PicklisteKey { get; private set; }
        public CreatePicklisteError ErrorCode { get; private set; }
    }
}
