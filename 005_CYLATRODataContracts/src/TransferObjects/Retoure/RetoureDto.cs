/*
 * Links a return to its sales order key and exchange order key, both init-only.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Retoure;
public class RetoureDto
{
	public VerkaufAuftragKey VerkaufAuftragKey { get; init; }

    public UmtauschAuftragKey UmtauschAuftragKey { get; init; }
}
