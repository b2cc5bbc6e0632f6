/*
 * Reads and writes fulfillment-network billing settings: choice lists built from enums, storage
 * bins and areas of a warehouse, per-customer fulfiller settings, and suppliers' storage-cost
 * rules. Rules are edited in a preview keyed by a session id: InitPreview starts it,
 * RebuildPreview and SavePreview call the same stored procedure with different flags, and
 * ClearPreview ends it. Database access goes through generated list classes, stored procedures and
 * the settings repository singleton, and the stored-procedure calls run as the global user rather
 * than a user passed in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using cylatroDatabase.classes.cylatroDBClasses;
using cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork;
using cylatroDatabase.DbaLayer.CYLATROFulfillmentNetwork.Repository;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Entities;
using CYLATRO.Entities.TableTypes.FulfillmentNetwork;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroAbrechnunglagerplatzBase;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroFulfillereinstellungenBase;

namespace CYLATRO.Wawi.Abrechnung.Data.Settings;

class AbrechnungSettingsGateway : IAbrechnungSettingsGateway
{
    /// <inheritdoc />
    public IEnumerable<AbrechnungsZeitraum> GetAvailableIntervals()
    {
        // Every defined value is returned, the default one included, in the order Enum.GetValues
        // gives, which is by underlying value.
        return Enum.GetValues(typeof(AbrechnungsZeitraum)).OfType<AbrechnungsZeitraum>();
    }

    /// <inheritdoc />
    public IEnumerable<BestandserfassungModus> GetAvailableModes()
    {
        return Enum.GetValues(typeof(BestandserfassungModus)).OfType<BestandserfassungModus>();
    }

    /// <inheritdoc />
    public IReadOnlyList<LagerPlatzDto> GetLagerPlaetze(WarenlagerKey warenlagerKey)
    {
        // A missing key or an id of zero or below gives an empty list without querying, so an
        // unsaved warehouse shows no bins.
        if (warenlagerKey == null || warenlagerKey.kWarenlager <= 0)
        {
            return new List<LagerPlatzDto>();
        }

        return cylatroWarenlagerplatzList.FindByWarenLager(warenlagerKey.kWarenlager)
            .Select(x => new LagerPlatzDto(new WarenLagerPlatzKey(x.kWarenLagerPlatz), x.cName)).ToList();
    }

    /// <inheritdoc />
    public IReadOnlyList<LagerkostenBerechnung> GetCalculationModes()
    {
        // Unlike the intervals and modes, the default enum value is removed here; Except also
        // drops repeated values.
        return Enum.GetValues(typeof(LagerkostenBerechnung)).OfType<LagerkostenBerechnung>()
            .Except(new[] { default(LagerkostenBerechnung) })
            .ToList();
    }

    /// <inheritdoc />
    public IReadOnlyList<WarenlagerPlatzTyp> GetPlatzTypen()
    {
        return Enum.GetValues(typeof(WarenlagerPlatzTyp)).OfType<WarenlagerPlatzTyp>()
            .Except(new[] { default(WarenlagerPlatzTyp) })
            .ToList();
    }

    /// <inheritdoc />
    public IReadOnlyList<LagerBereichDto> GetLagerBereiche(WarenlagerKey warenlagerKey)
    {
        if (warenlagerKey == null || warenlagerKey.kWarenlager <= 0)
        {
            return new List<LagerBereichDto>();
        }

        return cylatroWmslagerbereichList.FindByWarenLager(warenlagerKey.kWarenlager)
            .Select(x => new LagerBereichDto(new WarenLagerBereichKey(x.kWMSLagerBereich), x.cKuerzel)).ToList();
    }

    /// <inheritdoc />
    public AbrechnungsSettingsDto GetFulfillerEinstellungen(KundeKey kundeKey)
    {
        // If several settings rows exist for the customer the first one is used; none gives null
        // rather than defaults.
        var settings = cylatroFulfillereinstellungenList.FindByKunde(kundeKey.kKunde).FirstOrDefault();
        if (settings == null)
        {
            return null;
        }

        return new AbrechnungsSettingsDto(settings.nAbrechnungsZeitraum, settings.dAbrechnungInitial, settings.cPrefixAbrechnung, settings.cSuffixAbrechnung, settings.nBestandserfassungModus);
    }

    /// <inheritdoc />
    public void SaveFulfillerEinstellungen(KundeKey kundeKey, AbrechnungsSettingsDto settings)
    {
        var fulfillerEinstellungen = cylatroFulfillereinstellungenList.FindByKunde(kundeKey.kKunde).FirstOrDefault();
        // Only an existing settings row is updated; none is created, so a customer without
        // settings makes this throw.
        if (fulfillerEinstellungen == null)
        {
            throw new InvalidOperationException($"Cannot update fulfiller settings for customer {kundeKey.kKunde}");
        }

        fulfillerEinstellungen.nAbrechnungsZeitraum = settings.Interval;
        fulfillerEinstellungen.dAbrechnungInitial = settings.InitialDate;
        fulfillerEinstellungen.cPrefixAbrechnung = settings.Prefix;
        fulfillerEinstellungen.cSuffixAbrechnung = settings.Suffix;
        fulfillerEinstellungen.nBestandserfassungModus = settings.Mode;

        fulfillerEinstellungen.Save();
    }

    /// <inheritdoc />
    public void InitPreview(LieferantKey lieferantKey, string sessionId)
    {
        StoredProcedures.FulfillmentNetwork_spAbrechnungLagerplatzErstellenInitPreview(
            lieferantKey.kLieferant, 
            BenutzerKey.GlobalUserBenutzerKey.kBenutzer, 
            sessionId);
    }

    /// <inheritdoc />
    public void ClearPreview(string sessionId)
    {
        StoredProcedures.FulfillmentNetwork_spAbrechnungLagerplatzErstellenEndPreview(sessionId);
    }

    /// <inheritdoc />
    public void RebuildPreview(LieferantKey lieferantKey, WarenlagerKey warenlagerKey, string sessionId, IReadOnlyList<LagerkostenRegelnDto> rules)
    {
        // A null or empty rule list reaches the procedure as null, not as an empty sequence; the
        // Select is deferred and converts the rules only when the sequence is enumerated.
        IEnumerable<AbrechnungLagerplatzErstellenParam> parameters = null;
        if (rules != null && rules.Count > 0)
        {
            parameters = rules.Select(x => x.ToSpParam());
        }
        // Same call as in SavePreview except for the flag argument, which is 1 here and 0 there.
        StoredProcedures.FulfillmentNetwork_spAbrechnungLagerplatzErstellen(
            lieferantKey.kLieferant,
            warenlagerKey.kWarenlager,
            BenutzerKey.GlobalUserBenutzerKey.kBenutzer,
            parameters,
            1,
            sessionId
        );
    }

    /// <inheritdoc />
    public void SavePreview(LieferantKey lieferantKey, WarenlagerKey warenlagerKey, string sessionId, IReadOnlyList<LagerkostenRegelnDto> rules)
    {
        IEnumerable<AbrechnungLagerplatzErstellenParam> parameters = null;
        if (rules != null && rules.Count > 0)
        {
            parameters = rules.Select(x => x.ToSpParam());
        }

        StoredProcedures.FulfillmentNetwork_spAbrechnungLagerplatzErstellen(
            lieferantKey.kLieferant,
            warenlagerKey.kWarenlager,
            BenutzerKey.GlobalUserBenutzerKey.kBenutzer,
            parameters,
            0,
            sessionId
        );
    }

    /// <inheritdoc />
    public IReadOnlyList<LagerkostenRegelnDto> GetRegelnForLieferanten(IEnumerable<LieferantKey> lieferantKeys)
    {
        var list = new cylatroAbrechnunglagerplatzList();
        var lieferantIds = lieferantKeys.Select(item => item.kLieferant).ToList();
        // Returning early avoids an empty IN () list, which SQL Server rejects; no suppliers gives
        // an empty read-only list.
        if (lieferantIds.Count == 0)
        {
            return new List<LagerkostenRegelnDto>().AsReadOnly();
        }

        // The numeric ids are written into the query text instead of being passed as parameters;
        // suppliers 3 and 7 give "WHERE kLieferant IN (3, 7)".
        string query = string.Format(AbrechnungSettingsGatewayQueries.GetRulesByLieferanten, 
            string.Join(", ", lieferantIds));

        list.fillListFromDB(query); // no parameters

        return list.MapToDtos().ToList().AsReadOnly();
    }

    /// <inheritdoc />
    public IReadOnlyList<LagerkostenUebersichtDto> GetPreviewRegelUebersicht(LieferantKey lieferantKey, WarenlagerKey warenlagerKey, string sessionId)
    {
        // Only supplier, warehouse and session are set; Platz stays null and Platztyp stays 0.
        var filter = new LagerkostenRegelFilter()
        {
            SelectedLieferant = lieferantKey.kLieferant,
            SelectedLager = warenlagerKey.kWarenlager,
            SessionId = sessionId
        };

        return CylatroFulfillmentNetworkSettingsRepository.Instance.FindAllLagerkostenUebersichtItems(filter).ToList();
    }

    /// <summary>
    /// Uses the same filter as GetPreviewRegelUebersicht but returns the rules themselves instead
    /// of overview rows.
    /// </summary>
    public IReadOnlyList<LagerkostenRegelnDto> GetPreviewRegeln(LieferantKey lieferantKey, WarenlagerKey warenlagerKey, string sessionId)
    {
        var filter = new LagerkostenRegelFilter()
        {
            SelectedLieferant = lieferantKey.kLieferant,
            SelectedLager = warenlagerKey.kWarenlager,
            SessionId = sessionId
        };

        return CylatroFulfillmentNetworkSettingsRepository.Instance.FindAllLagerkostenRegelnItems(filter).ToList();
    }
}
