/*
 * Sorts FeldTyp values by the kind of value they hold. The groups are integer (Checkbox,
 * Ganzzahl), string, decimal (Preis, FliesskommaZahl) and date (Datum).
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Attribute;

public static class FeldTypExtensions
{
  public static bool IsGanzzahlFeld(this FeldTyp positionstyp)
  {
    return positionstyp == FeldTyp.Checkbox || positionstyp == FeldTyp.Ganzzahl;
  }

  public static bool IsStringFeld(this FeldTyp positionstyp)
  {
    switch (positionstyp)
    {
      // Kein counts as a string field, so a field without a type is handled as text.
      case FeldTyp.Kein:
      case FeldTyp.Text:
      case FeldTyp.KurzText:
      case FeldTyp.Url:
      case FeldTyp.EMail:
      case FeldTyp.TelNr:
      case FeldTyp.LandIso:
      case FeldTyp.Liste:
        return true;
      default:
        return false;
    }
  }

  public static bool IsDecimalFeld(this FeldTyp positionstyp)
  {
    return positionstyp == FeldTyp.Preis || positionstyp == FeldTyp.FliesskommaZahl;
  }

  public static bool IsDatumFeld(this FeldTyp positionstyp)
  {
    return positionstyp == FeldTyp.Datum;
  }
}
