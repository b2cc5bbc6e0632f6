/*
 * Abstracts path-based file existence checks, byte reads and hashing behind one replaceable
 * interface.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Organizer
{
    public interface IFileUploadFileSystemService
    {
        bool FileExists(string filePath);

        byte[] ReadAllBytesFromFile(string filePath);

        string GetFileHash(string filePath);
    }
}
