/*
 * Bundles four pieces of session data in one object: the BenutzerRechte list, the client option
 * set MobileClientWarenLagerOptionsDto, Lizenzen and BenutzerContactDetails. Nothing is
 * initialized here, so each property stays null until it is assigned.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Benutzer;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Lizenz;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLager.Options;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile
{
  public class MobileSessionInfoDto
  {
    public List<BenutzerRecht> BenutzerRechte { get; set; }

    public MobileClientWarenLagerOptionsDto Optionen { get; set; }

    public MobileMdeLizenzDto Lizenzen { get; set; }

    public MobileBenutzerContactDetailsDto BenutzerContactDetails { get; set; }
  }
}
