/*
 * Round-trips sample transfer objects through DataContractSerializer. Each object is written to
 * UTF-8 XML, read back by a serializer for its own runtime type, and written again. The first XML
 * must contain the expected value, and the copy must produce identical XML, so any member that
 * does not survive the trip shows up as a difference.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis;
using CYLATRO.Data.Contracts.TransferObjects.Attribute;
using CYLATRO.Data.Contracts.TransferObjects.Auftragsdetails;
using CYLATRO.Data.Contracts.TransferObjects.Historie;
using CYLATRO.Data.Contracts.TransferObjects.Workflow;

namespace CYLATRO.Data.Contracts.Tests;

/// <summary>
/// Transfer objects sent through the data contract serializer.
/// </summary>
public class TransferObjectTests
{
    /// <summary>
    /// Each row pairs an object with a fragment its XML must contain. "&gt;72&lt;" requires the
    /// last EventPks entry as element text, and "12.25" requires the decimal's invariant form.
    /// </summary>
    public static TheoryData<object, string> TransferObjects => new()
    {
        { new HistorieDto { AuftragKey = new AuftragKey(4), HistoryTyp = HistoryTyp.LieferscheinVersendet, Benutzername = "Anna" }, "Anna" },
        { new AnhangDto { AnhangKey = new AnhangKey(2), Name = "Lieferschein.pdf", Size = 12 }, "Lieferschein.pdf" },
        { new ArtikelAmazonPreisDto { Angebotsname = "Tasse", AktuellerPreis = 9.5m, PlattformKey = PlattformKeyConstants.Amazon }, "Tasse" },
        { new ArtikelScxShopPreisDto { Nettopreis = 12.25m, ShopKey = new ShopKey(3) }, "12.25" },
        { new WorkflowEventGroupDto { Id = new WorkflowEventGroupKey(5), DisplayName = "Versand", EventPks = new[] { 71, 72 } }, ">72<" },
        { new AttributDto { FeldTyp = FeldTyp.Preis }, "Preis" },
    };

    [Theory]
    [MemberData(nameof(TransferObjects))]
    public void Transfer_objects_keep_their_values_through_a_data_contract_round_trip(object dto, string value)
    {
        var xml = Serialize(dto);
        using var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml));
        var copy = new DataContractSerializer(dto.GetType()).ReadObject(stream);

        Assert.Contains(value, xml);
        // Comparing the whole XML strings covers every member the contract writes, not just the
        // sampled value.
        Assert.Equal(xml, Serialize(copy));
    }

    private static string Serialize(object dto)
    {
        using var stream = new MemoryStream();
        new DataContractSerializer(dto.GetType()).WriteObject(stream, dto);
        return Encoding.UTF8.GetString(stream.ToArray());
    }
}
