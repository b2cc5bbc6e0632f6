/*
 * Tests the identity rules of the key types: which keys count as new, how keys compare, hash and
 * sort, whether they survive DataContract serialisation, and how platform key numbers fall into
 * Amazon and eBay. Each theory reads its cases from a static TheoryData property built fresh on
 * every read. The Serialize and Deserialize helpers at the end turn a key into
 * DataContractSerializer XML text and back, which lets one equality case edit the XML before
 * reading it in.
 */
using System.IO;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.Keys.Ticketsystem;
using CYLATRO.Keys;

namespace CYLATRO.Data.Contracts.Tests;

/// <summary>
/// D1: the identity rules of the keys (new, invalid, equality, hashing, serialisation).
/// </summary>
public class KeyTests
{
    /// <summary>
    /// One shared new key, used on both sides of a Pairs case to show that a new key equals itself,
    /// while two separately created new keys do not.
    /// </summary>
    private static readonly RechnungKey NewRechnung = new RechnungKey();

    /// <summary>
    /// What counts as new differs by type: RechnungKey(-1) is not new, while FirmaKey(-1) and
    /// KategorieKey(-1) are; VersandartKey(0) is new, RetourePosKey(0) is not; ShopKey(),
    /// TicketKey() and RueckgabegrundKey.New are new.
    /// </summary>
    public static TheoryData<IIdentityKey, bool> NewKeys => new()
    {
        { new RechnungKey(-1), false },
        { new ShopKey(), true },
        { new FirmaKey(-1), true },
        { new KategorieKey(-1), true },
        { new VersandartKey(0), true },
        { new RetourePosKey(0), false },
        { new TicketKey(), true },
        { RueckgabegrundKey.New, true },
    };

    [Theory]
    [MemberData(nameof(NewKeys))]
    public void IsNew_follows_the_rule_of_each_key(IIdentityKey key, bool isNew)
    {
        Assert.Equal(isNew, key.IsNew());
        // For a present key, IsNullOrNew must give the same answer as IsNew.
        Assert.Equal(isNew, key.IsNullOrNew());
    }

    [Fact]
    public void IsNullOrNew_is_true_for_a_missing_key()
    {
        // Called as a plain static method so that a null key can be passed in.
        Assert.True(IdentityKeysExtensions.IsNullOrNew(null));
    }

    /// <summary>
    /// Cases of (a, b, equal): the same id in two key types is unequal, VersandartKey.EmptyKey
    /// equals VersandartKey(-1), composite keys compare every part, and a WidgetKey read back from
    /// XML with its name upper-cased still equals the original, so that name compares without
    /// regard to case.
    /// </summary>
    public static TheoryData<object, object, bool> Pairs => new()
    {
        { new RechnungKey(5), new RechnungKey(5), true },
        { new RechnungKey(5), new RechnungKey(6), false },
        { NewRechnung, NewRechnung, true },
        { new RechnungKey(), new RechnungKey(), false },
        { new RechnungKey(5), new ZahlungKey(5), false },
        { new ShopKey(0), new ShopKey(0), true },
        { new ShopKey(), new ShopKey(), false },
        { VersandartKey.EmptyKey, new VersandartKey(-1), true },
        { WidgetKey.KundenHistorieWidgetKey, Deserialize(Serialize(WidgetKey.KundenHistorieWidgetKey).Replace("KundenHistorieWidget", "KUNDENHISTORIEWIDGET")), true },
        { new NamedLayoutKey("A"), new NamedLayoutKey("A"), true },
        { new NamedLayoutKey("A"), new UserSettingKey("A"), false },
        { new TicketKey(5), new TicketKey(5), true },
        { new TicketKey(5), new Keys.Ticketsystem.NotizKey(5), false },
        { new TicketKey(), new TicketKey(), false },
        { new DistributionAccountKey(new ShopKey(3), Contracts.TransferObjects.Distribution.DistributionType.CylatroShop),
          new DistributionAccountKey(new ShopKey(3), Contracts.TransferObjects.Distribution.DistributionType.CylatroShop), true },
        { new DistributionAccountKey(new ShopKey(3), Contracts.TransferObjects.Distribution.DistributionType.CylatroShop),
          new DistributionAccountKey(new ShopKey(3), Contracts.TransferObjects.Distribution.DistributionType.CylatroPos), false },
        { new BilderPlattformKey(new ShopKey(1), PlattformKeyConstants.Amazon, null),
          new BilderPlattformKey(new ShopKey(1), PlattformKeyConstants.Amazon, null), true },
    };

    [Theory]
    [MemberData(nameof(Pairs))]
    public void Equal_keys_hash_alike(object a, object b, bool equal)
    {
        // Equality is checked in both directions, so a key type that compares one-sidedly fails.
        Assert.Equal(equal, a.Equals(b));
        Assert.Equal(equal, b.Equals(a));
        // Only equal pairs must hash alike; unequal keys may share a hash.
        if (equal)
        {
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
        }
    }

    [Fact]
    public void The_operators_compare_by_value()
    {
        Assert.True(new ArtikelKey(3) == new ArtikelKey(3));
        Assert.True(new ArtikelKey(3) != new ArtikelKey(4));
        // Comparing a key with null gives false instead of throwing.
        Assert.False(new ArtikelKey(3) == null);
        // The Amazon platform constant equals a PlattformKey built from 50, so the operator
        // compares the id, not the instance.
        Assert.True(PlattformKeyConstants.Amazon == new PlattformKey(50));
    }

    [Fact]
    public void Simple_keys_sort_by_their_id()
    {
        // The parameterless key prints as 0, so sorting by CompareTo puts it between -1 and 1,
        // giving -1, 0, 1, 3.
        var keys = new[] { new RechnungKey(3), new RechnungKey(), new RechnungKey(-1), new RechnungKey(1) };
        System.Array.Sort(keys, (x, y) => x.CompareTo(y));
        Assert.Equal(new[] { "-1", "0", "1", "3" }, System.Array.ConvertAll(keys, k => k.ToString()));
    }

    public static TheoryData<object> Serializable => new()
    {
        new RechnungKey(5),
        new KundeKey(7),
        new ArtikelKey(9),
        new WarenLagerPlatzKey(11),
        new FirmaKey(2),
        new ShopKey(0),
        new ListViewLayoutKey("Orders", "Aufträge"),
        new NamedLayoutKey("Layout"),
        WidgetKey.CompactKundeInfoWidgetKey,
    };

    [Theory]
    [MemberData(nameof(Serializable))]
    public void Keys_survive_a_data_contract_round_trip(object key)
    {
        // Each key is written and read back as its own runtime type; the copy must equal the key
        // and print the same, and a simple key must also keep its identifier.
        var copy = Deserialize(Serialize(key), key.GetType());

        Assert.Equal(key, copy);
        Assert.Equal(key.ToString(), copy.ToString());
        if (key is ISimpleIdentityKey simple)
        {
            Assert.Equal(simple.GetIdentifier(), ((ISimpleIdentityKey)copy).GetIdentifier());
        }
    }

    /// <summary>
    /// Cases of (kPlattform, amazon, ebay): 50 and 69 are Amazon, 70 is not; 30 and 48 are eBay, 49
    /// is not; 2 is neither.
    /// </summary>
    [Theory]
    [InlineData(50, true, false)]
    [InlineData(69, true, false)]
    [InlineData(70, false, false)]
    [InlineData(30, false, true)]
    [InlineData(48, false, true)]
    [InlineData(49, false, false)]
    [InlineData(2, false, false)]
    public void Platform_ranges_tell_Amazon_and_eBay(int kPlattform, bool amazon, bool ebay)
    {
        Assert.Equal(amazon, PlatformConstants.IsAmazonPlattform(new PlattformKey(kPlattform)));
        Assert.Equal(ebay, PlatformConstants.IsEbayPlattform(new PlattformKey(kPlattform)));
    }

    [Fact]
    public void The_platform_constants_name_their_own_platform()
    {
        Assert.True(PlatformConstants.IsAmazonPlattform(PlatformConstants.AmazonPlatformKey()));
        Assert.True(PlatformConstants.IsEbayPlattform(PlatformConstants.EbayPlatformKey()));
        Assert.Equal(PlattformKeyConstants.Amazon, PlatformConstants.AmazonPlatformKey());
        Assert.Equal(PlattformKeyConstants.Ebay, PlatformConstants.EbayPlatformKey());
        // Amazon's key range holds 20 numbers, while the webshop's holds the single number 2.
        Assert.Equal(20, PlattformKeyConstants.Amazon.GetMyKeyRange().Length);
        Assert.Equal(new[] { 2 }, PlattformKeyConstants.Webshop.GetMyKeyRange());
    }

    [Fact]
    public void Defined_list_layouts_are_stored_under_distinct_names()
    {
        // The defined list layouts must exist and have unique names; the named layouts must also
        // have unique names but may be empty.
        var names = new DefinedListViewLayoutKeys().ConvertAll(k => k.Name);
        Assert.NotEmpty(names);
        Assert.Equal(names.Count, new System.Collections.Generic.HashSet<string>(names).Count);

        var named = new DefinedNamedLayouts().ConvertAll(k => k.Name);
        Assert.Equal(named.Count, new System.Collections.Generic.HashSet<string>(named).Count);
    }

    /// <summary>
    /// Serialises with a DataContractSerializer for the key's runtime type and returns the XML as
    /// UTF-8 text, so a test can edit it as a string.
    /// </summary>
    private static string Serialize(object key)
    {
        using var stream = new MemoryStream();
        new DataContractSerializer(key.GetType()).WriteObject(stream, key);
        return System.Text.Encoding.UTF8.GetString(stream.ToArray());
    }

    /// <summary>
    /// Used by the WidgetKey case in Pairs, which reads back XML whose name was changed.
    /// </summary>
    private static WidgetKey Deserialize(string xml) => (WidgetKey)Deserialize(xml, typeof(WidgetKey));

    /// <summary>
    /// Reads XML text back as the given type; the type must match the one it was written as.
    /// </summary>
    private static object Deserialize(string xml, System.Type type)
    {
        using var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml));
        return new DataContractSerializer(type).ReadObject(stream);
    }
}
