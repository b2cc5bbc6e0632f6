/*
 * Result codes for creating a Pickliste: None is 0, ExistError is 1, and the other three use large
 * explicit values.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile
{
    public enum CreatePicklisteError
    {
        None = 0,
        Error = 202000022,
        CreateWithError = 202000023,
        NothingToCreate = 202000024,
        ExistError = 1
    }
}
