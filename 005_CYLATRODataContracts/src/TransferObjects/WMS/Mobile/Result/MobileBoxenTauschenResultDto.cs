/*
 * Holds the From and To box places and an AreBoxesEmpty flag. The only constructor takes all
 * three, although either box place may still be passed as null.
 */
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.BoxPlatz;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Result
{
    public class MobileBoxenTauschenResultDto
    {
        public MobileBoxenTauschenResultDto(MobileBoxPlatzDto fromBoxPlatz, MobileBoxPlatzDto toBoxPlatz, bool areBoxesEmpty)
        {
            FromBoxPlatz = fromBoxPlatz;
            ToBoxPlatz = toBoxPlatz;
            AreBoxesEmpty = areBoxesEmpty;
        }

        public MobileBoxPlatzDto FromBoxPlatz { get; set; }
        public MobileBoxPlatzDto ToBoxPlatz { get; set; }
        public bool AreBoxesEmpty { get; set; }
    }
}
