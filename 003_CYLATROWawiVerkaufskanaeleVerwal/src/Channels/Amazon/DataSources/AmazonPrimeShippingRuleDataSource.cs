using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;

/// <summary>
/// Definiert die Datenquelle für die Auflistung der Amazon-Prime-Versandregeln im
/// <see cref="AmazonChannelAccountListViewModel"/>, welche als eine Erweiterung der Versandarten in der Gruppe
/// <see cref="DeliveryMethodGroup.AmazonAccount"/> angezeigt werden.
/// </summary>
internal sealed class AmazonPrimeShippingRuleDataSource(ICommonSelectorDataGateway commonSelectorDataGateway)
    : DeliveryMethodDataSource(commonSelectorDataGateway);
