/*
 * Exposes an image's raw bytes together with a flag telling whether they hold a vector image.
 */
namespace CYLATRO.Data.Contracts
{
    public interface IImage
    {
        #region Properties

        byte[] ImageBytes { get; }

        bool IsVectorImage { get; }

        #endregion
    }
}
