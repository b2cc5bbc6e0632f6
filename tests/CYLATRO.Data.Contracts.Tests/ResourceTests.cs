/*
 * Uses reflection to check that the contracts' resource-backed display texts can be read. Every
 * public member in the contracts assembly whose DisplayAttribute names a ResourceType must give a
 * non-null name, and also a description when one is set. A second test pins the count of string
 * properties in RightResources and two of its values.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.Properties;

namespace CYLATRO.Data.Contracts.Tests;

/// <summary>
/// D5: every display text that the contracts name in a resource class can be read.
/// </summary>
public class ResourceTests
{
    [Fact]
    public void Every_display_attribute_with_a_resource_type_yields_its_text()
    {
        // Scans every type in the assembly that holds RechnungKey and collects "Type.Member" for
        // each member that fails, so the assertion output names every offender at once.
        var missing = typeof(RechnungKey).Assembly.GetTypes()
            .SelectMany(type => type.GetMembers(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance))
            .Select(member => (member, display: member.GetCustomAttribute<DisplayAttribute>()))
            .Where(x => x.display?.ResourceType != null)
            .Where(x => !Reads(() => x.display.GetName()) || (x.display.Description != null && !Reads(() => x.display.GetDescription())))
            .Select(x => x.member.DeclaringType.Name + "." + x.member.Name)
            .ToList();

        Assert.Empty(missing);
    }

    [Fact]
    public void The_right_names_come_from_their_resource_pieces()
    {
        Assert.Equal(1518, typeof(RightResources).GetProperties(BindingFlags.Public | BindingFlags.Static).Count(p => p.PropertyType == typeof(string)));
        Assert.Equal("Artikel kopieren und einfügen", RightResources.Recht_Description_360_Artikelkopiereneinfuegen);
        Assert.Equal("Nachproduzieren", RightResources.PPS_Workbench_Processing_ProductionAssistant_Name_Duplicate_1_);
    }

    /// <summary>
    /// A null result counts as unreadable. So does the InvalidOperationException that
    /// DisplayAttribute throws when the resource type lacks the named property. Any other exception
    /// escapes and fails the test.
    /// </summary>
    private static bool Reads(System.Func<string> read)
    {
        try
        {
            return read() != null;
        }
        catch (System.InvalidOperationException)
        {
            return false;
        }
    }
}
