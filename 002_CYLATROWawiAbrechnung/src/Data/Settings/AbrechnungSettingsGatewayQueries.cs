/*
 * Holds SQL text for the settings gateway: two deletes using named parameters, and a rule select
 * whose supplier list is filled in by string.Format.
 */
namespace CYLATRO.Wawi.Abrechnung.Data.Settings;

static class AbrechnungSettingsGatewayQueries
{
    internal static string SessionIdParam = "sid";
    internal static string LieferantParam = "l";
    internal static string WarenlagerParam = "w";
    /// <summary>
    /// Static fields initialize in textual order, so the parameter names must stay above the
    /// queries that interpolate them, or they would read null.
    /// </summary>
    internal static string DeletePreviewBySessionId =
        $@"
DELETE FROM FulfillmentNetwork.tAbrechnungLagerplatzPreview WHERE cSessionId = @{SessionIdParam}";

    internal static string DeleteRules =
        $@"
DELETE FROM FulfillmentNetwork.tAbrechnungLagerplatz WHERE kLieferant = @{LieferantParam} AND kWarenlager = @{WarenlagerParam}";

    internal static string GetRulesByLieferanten =
        @"
SELECT * FROM FulfillmentNetwork.tAbrechnungLagerplatz WHERE kLieferant IN ({0})";
}
