/*
 * Checks the storage-cost rules of the given suppliers for duplicates and, when there are any,
 * shows an error that lists the affected warehouses before reporting failure. Rules come from the
 * settings gateway, and the message goes through the fulfillment-network message window service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Wawi.Abrechnung.Contracts.Core;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;
using CYLATRO.Wawi.Abrechnung.Data.Settings;
using CYLATRO.Wawi.Abrechnung.Ui;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Ui;
using Environment = System.Environment;
using Resources = CYLATRO.Wawi.Abrechnung.Properties.Resources;
namespace CYLATRO.Wawi.Abrechnung.Core;

internal sealed class FfnBillingUiService : IBillingUiService
{
    private readonly IFfnMessageWindowService _ffnMessageWindowService;
    private readonly IAbrechnungSettingsGateway _abrechnungSettingsGateway;

    public FfnBillingUiService(
        IFfnMessageWindowService ffnMessageWindowService, 
        IAbrechnungSettingsGateway abrechnungSettingsGateway)
    {
        _ffnMessageWindowService = ffnMessageWindowService;
        _abrechnungSettingsGateway = abrechnungSettingsGateway;
    }

    /// <summary>
    /// Prüfung nur, wenn es Dubletten auf einem Warenlager gibt.
    /// </summary>
    public bool CheckStorageRules(IEnumerable<CYLATRO.Data.Contracts.Keys.LieferantKey> lieferantenKeys)
    {
        // ToList evaluates the duplicates once, so both Any checks below see the same result.
        var storageRules = _abrechnungSettingsGateway.GetRegelnForLieferanten(lieferantenKeys).GetDuplicates()
            .ToList();

        if (storageRules.Any())
        {
            // Rules whose warehouse key is still new are left out, and each warehouse appears once
            // even if several duplicates point to it; if every duplicate has a new key the list is
            // empty but the error is still shown.
            var affectedWarehouses = storageRules
                .Where(d => !d.WarenlagerKey.IsNew())
                .Select(d => d.WarenlagerKey.kWarenlager)
                .Distinct()
                .Select(d => new cylatroWarenlager(d))
                .ToList();

            // The join puts a line break and "* " between names only, so warehouses A and B give
            // "A", then a new line with "* B".
            var warehousesDescription = string.Join(Environment.NewLine + "* ", affectedWarehouses.Select(d => d.Name));
            _ffnMessageWindowService.ShowErrorMessage(string.Format(Resources.LagerRegeln_Message_DuplicateRuleAffectedWarehouses, warehousesDescription));
        }

        return !storageRules.Any();
    }
}
