/*
 * Kinds of note, Text, EMail or Telefon, valued 0 to 2.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Historie
{
    public enum NotizTyp
    {
        Text,
        EMail,
        Telefon
    }
}
