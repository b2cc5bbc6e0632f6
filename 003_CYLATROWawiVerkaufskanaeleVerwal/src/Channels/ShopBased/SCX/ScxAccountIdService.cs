/*
 * Reads the value stored under the key Pairing.Id in dbo.tOptions; each call opens its own
 * database connection, which the using declaration disposes when GetAccountId returns.
 */
using CYLATRO.Database;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX;

internal class ScxAccountIdService
{
    public string GetAccountId()
    {
        using var connection = DbConnectionManager.Current.GetDatabaseConnection();
        return connection.ExecuteScalar<string>("""
                                                SELECT tOptions.cValue 
                                                FROM dbo.tOptions
                                                WHERE tOptions.cKey = 'Pairing.Id'
                                                """);
    }
}
