/*
 * Transfer object pairing a FarbeKey with a color's name and its code in decimal and hex form,
 * holding data only.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.StammdatenVerwaltung
{
    public class FarbeDto
    {
        #region Properties

        public FarbeKey FarbeKey { get; set; }

        public int FarbcodeDecimal { get; set; }

        public string FarbcodeHex { get; set; }

        public string Name { get; set; }
        #endregion
    }
}
