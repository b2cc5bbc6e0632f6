/*
 * Maps raw integer error codes onto the two booking-data error enums, VcsFehlercode and
 * VcsLiteFehlercode, using the Try pattern. Each method checks the number with Enum.IsDefined. It
 * returns false with Unbekannt as output when no member has that value.
 */
using CYLATRO.Data.Contracts.TransferObjects.Amazon.Buchungsdaten;

namespace CYLATRO.Data.Contracts.TransferObjects.Amazon;

public static class BuchungsdatenFehlercodeConverter
{
  public static bool TryGetVcsFehlercode(int fehlercode, out VcsFehlercode vcsFehlercode)
  {
    vcsFehlercode = VcsFehlercode.Unbekannt;
    if (!Enum.IsDefined(typeof(VcsFehlercode), fehlercode))
    {
      return false;
    }

    vcsFehlercode = (VcsFehlercode)fehlercode;
    return true;
  }

  public static bool TryGetVcsLiteFehlercode(int fehlercode, out VcsLiteFehlercode vcsLiteFehlercode)
  {
    vcsLiteFehlercode = VcsLiteFehlercode.Unbekannt;
    if (!Enum.IsDefined(typeof(VcsLiteFehlercode), fehlercode))
    {
      return false;
    }

    vcsLiteFehlercode = (VcsLiteFehlercode)fehlercode;
    return true;
  }
}
