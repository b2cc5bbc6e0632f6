/*
 * Exposes the Amazon reports documentation link as a Uri built fresh from a resource string on
 * every read.
 */
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using System.Diagnostics.CodeAnalysis;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon;

[ExcludeFromCodeCoverage]
public static class AmazonDokuLink
{
    public static Uri AmazonBerichteDokuUri => new(VerkaufswegeResources.AmazonBerichteView_Amazon_Dokulink);
}
