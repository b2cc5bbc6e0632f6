using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufsverwaltung.Contracts.Auftragsdetails;

/// <summary>
/// Opens the details dialog of a sales order.
/// </summary>
public interface IAuftragsdetailsDialogService
{
    void EditModel(VerkaufAuftragKey auftragKey);
}
