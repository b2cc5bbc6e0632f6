/*
 * Checks the comparers and the extension methods that carry logic against hand-picked inputs,
 * mostly through xUnit theories whose inline rows pair inputs with the expected answer. Each test
 * calls the member under test directly and asserts its result; the tests share no state. Several
 * tests check that related members agree with each other, such as Equals, Compare and GetHashCode
 * of one comparer, or a mapping and its inverse. The only helper builds a tab layout from a
 * comma-separated id string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Caching;
using CYLATRO.Data.Contracts.Extensions.Verkauf;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Attribute;
using CYLATRO.Data.Contracts.TransferObjects.BenutzerEinstellungen;
using CYLATRO.Data.Contracts.TransferObjects.BenutzerEinstellungen.GridLayout;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.Docking;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf;

namespace CYLATRO.Data.Contracts.Tests;

/// <summary>
/// D3: the comparers and the extensions that carry logic.
/// </summary>
public class ComparerAndExtensionTests
{
    /// <summary>
    /// The rows expect case and surrounding spaces to be ignored, and null to equal only null: null
    /// against the empty string must not be equal, so the comparer keeps the two apart.
    /// </summary>
    [Theory]
    [InlineData("ch-01", " CH-01 ", true)]
    [InlineData("ch-01", "ch-02", false)]
    [InlineData(null, null, true)]
    [InlineData(null, "", false)]
    public void Batch_numbers_compare_trimmed_and_without_case(string? x, string? y, bool equal)
    {
        var comparer = new BatchNumberComparer();

        Assert.Equal(equal, comparer.Equals(x, y));
        // Compare has to agree with Equals: it returns zero exactly for the pairs that Equals
        // accepts.
        Assert.Equal(equal, comparer.Compare(x, y) == 0);
        // Hash codes are checked only for equal pairs, because unequal values may share a hash;
        // the null row is skipped, so GetHashCode is never called with null here.
        if (equal && x != null)
        {
            Assert.Equal(comparer.GetHashCode(x), comparer.GetHashCode(y));
        }
    }

    [Fact]
    public void Equal_database_memberships_are_one_key_in_a_set()
    {
        // The set holds one membership, and the lookup spells the name in a different case, so it
        // hits only if equality and hash both ignore the name's case; the same name with a
        // different membership type must miss.
        var set = new HashSet<DatabaseMembership> { new(DatabaseMembershipType.Mandant, "Mandant_1") };

        Assert.Contains(new DatabaseMembership(DatabaseMembershipType.Mandant, "mandant_1"), set);
        Assert.DoesNotContain(new DatabaseMembership(DatabaseMembershipType.Eazybusiness, "Mandant_1"), set);
    }

    /// <summary>
    /// Worked rows: without time, 08:00 and 23:59 on one day compare equal; 23:59 against midnight
    /// of the next day gives -1 even though they are one minute apart, because the dates differ;
    /// with time, 08:00 sorts before 23:59.
    /// </summary>
    [Theory]
    [InlineData(false, "2024-05-01 08:00", "2024-05-01 23:59", 0)]
    [InlineData(false, "2024-05-01 23:59", "2024-05-02 00:00", -1)]
    [InlineData(true, "2024-05-01 08:00", "2024-05-01 23:59", -1)]
    public void Shelf_life_ends_compare_by_date_unless_the_time_counts(bool withTime, string x, string y, int order)
    {
        var comparer = new ShelfLifeEndDateComparer(withTime);
        DateTime a = DateTime.Parse(x), b = DateTime.Parse(y);

        // Math.Sign is used so that only the direction of Compare is checked, not its magnitude.
        Assert.Equal(order, Math.Sign(comparer.Compare(a, b)));
        Assert.Equal(order == 0, comparer.Equals(a, b));
        // The hash is checked in both directions: equal dates must share it, and the unequal pairs
        // in these rows must not.
        Assert.Equal(order == 0, comparer.GetHashCode(a) == comparer.GetHashCode(b));
    }

    /// <summary>
    /// The rate is a percentage, not a fraction: 100 net at 19 gives 119 gross, at 7 gives 107, and
    /// a rate of 0 leaves 50 unchanged.
    /// </summary>
    [Theory]
    [InlineData(100, 19, 119)]
    [InlineData(100, 7, 107)]
    [InlineData(50, 0, 50)]
    public void Gross_and_net_prices_convert_with_a_percentage(decimal netto, decimal steuersatz, decimal brutto)
    {
        Assert.Equal(brutto, netto.ToBrutto(steuersatz));
        // The converted-back decimal is rounded to 10 places, so digits left over from dividing by
        // the rate do not fail the exact comparison.
        Assert.Equal(netto, Math.Round(brutto.ToNetto(steuersatz), 10));
        // The double overloads must give the same numbers, compared to 10 decimal places.
        Assert.Equal((double)brutto, ((double)netto).ToBrutto(steuersatz), 10);
        Assert.Equal((double)netto, ((double)brutto).ToNetto(steuersatz), 10);
    }

    [Theory]
    [InlineData(Steuersonderbehandlung.Keine, Steuertyp.KeineSteuerbefreiung)]
    [InlineData(Steuersonderbehandlung.ReverseCharge, Steuertyp.UmsatzsteuerfreiReverseChargeVerfahren)]
    [InlineData(Steuersonderbehandlung.Umsatzsteuerbefreit, Steuertyp.UmsatzsteuerfreiManuell)]
    public void Tax_treatments_map_to_tax_types_and_back(Steuersonderbehandlung behandlung, Steuertyp typ)
    {
        // Each of the three pairs must map in both directions, so the two mappings are inverses on
        // these values.
        Assert.Equal(typ, behandlung.MapToSteuertyp());
        Assert.Equal(behandlung, typ.MapToSteuersonderbehandlung());
    }

    [Fact]
    public void Exemptions_without_a_treatment_map_to_none()
    {
        // Exemption types with no matching treatment, such as IGL and NichtEU, fall back to Keine,
        // while Umsatzsteuerpflichtig has no tax type at all and makes the mapping throw.
        Assert.Equal(Steuersonderbehandlung.Keine, Steuertyp.UmsatzsteuerfreiIGL.MapToSteuersonderbehandlung());
        Assert.Equal(Steuersonderbehandlung.Keine, Steuertyp.UmsatzsteuerfreiNichtEU.MapToSteuersonderbehandlung());
        Assert.Throws<ArgumentOutOfRangeException>(() => Steuersonderbehandlung.Umsatzsteuerpflichtig.MapToSteuertyp());
    }

    [Fact]
    public void Shop_types_map_to_the_same_platform_both_ways()
    {
        // Every ShopTyp value is run through both the static method and the extension method, so
        // the two cannot drift apart for any value.
        foreach (var shopTyp in Enum.GetValues(typeof(ShopTyp)).Cast<ShopTyp>())
        {
            Assert.Equal(PlattformKeyConstants.MapShopTypToPlatformKey(shopTyp), shopTyp.MapShopTypToPlatformKey());
        }

        // Connector is expected to map to the Webshop key, not to a key of its own.
        Assert.Equal(PlattformKeyConstants.Webshop, ShopTyp.Connector.MapShopTypToPlatformKey());
        Assert.Equal(PlattformKeyConstants.Scx, ShopTyp.Scx.MapShopTypToPlatformKey());
    }

    /// <summary>
    /// Ganzzahl and Checkbox are stored as whole numbers, Preis as decimal and Liste as text, while
    /// Datum is none of these three; IsDatumFeld is true only for the Datum row.
    /// </summary>
    [Theory]
    [InlineData(FeldTyp.Ganzzahl, true, false, false)]
    [InlineData(FeldTyp.Checkbox, true, false, false)]
    [InlineData(FeldTyp.Preis, false, false, true)]
    [InlineData(FeldTyp.Liste, false, true, false)]
    [InlineData(FeldTyp.Datum, false, false, false)]
    public void Field_types_tell_how_their_value_is_stored(FeldTyp typ, bool ganzzahl, bool text, bool dezimal)
    {
        Assert.Equal(ganzzahl, typ.IsGanzzahlFeld());
        Assert.Equal(text, typ.IsStringFeld());
        Assert.Equal(dezimal, typ.IsDecimalFeld());
        Assert.Equal(typ == FeldTyp.Datum, typ.IsDatumFeld());
    }

    /// <summary>
    /// The same ids in another order count as equal, while a layout whose ids only partly match, or
    /// that holds just a subset of the other's ids, does not.
    /// </summary>
    [Theory]
    [InlineData("a,b", "b,a", true)]
    [InlineData("a,a", "a,b", false)]
    [InlineData("a", "a,b", false)]
    public void Tab_layouts_match_by_their_ids_in_any_order(string ids1, string ids2, bool equal)
    {
        Assert.Equal(equal, Layout(ids1).AllTabItemIdsAreEqual(Layout(ids2)));
    }

    [Theory]
    [InlineData(Positionstyp.Artikel, false)]
    [InlineData(Positionstyp.Versandposition, false)]
    [InlineData(Positionstyp.Artikel, true)]
    public void Position_types_are_described_from_the_resources(Positionstyp typ, bool konfiguration)
    {
        // Both plain types must get a text of their own, while any type asked for with
        // konfiguration set returns the same text as Freiposition asked for with konfiguration
        // set.
        var text = typ.GetBeschreibung(konfiguration);

        Assert.False(string.IsNullOrEmpty(text));
        Assert.Equal(konfiguration, text == Positionstyp.Freiposition.GetBeschreibung(true));
    }

    [Fact]
    public void A_cloned_list_layout_changes_apart_from_the_original()
    {
        // The column starts with width 80; the clone then gets width 120 and loses all its
        // columns, and the original must still report 80.
        var column = new GridLayoutColumn("Nr.", true, 0, true, null, null, 80, GridLayoutColumn.NoSortingIndex, GridLayoutColumn.NoSortingOrder, "Nr.", null);
        var original = new ListViewLayoutDto { LayoutValue = new GridLayout(new() { ["cNr"] = column }, null) };

        var clone = original.DeepClone();
        clone.LayoutValue.Columns["cNr"].Width = 120;
        clone.LayoutValue.Columns.Clear();

        Assert.Equal(80, original.LayoutValue.Columns["cNr"].Width);
    }

    /// <summary>
    /// Each id becomes an item with the same first argument "c", its position as the index and
    /// false, so layouts differ only in their ids and their order.
    /// </summary>
    private static TabLayout Layout(string ids) =>
        new TabLayout(ids.Split(',').Select((id, i) => new TabLayoutItem("c", id, i, false)));
}
