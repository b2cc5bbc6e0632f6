/*
 * Lists the users linked to a client through the user-client table, mapping each row into a user
 * transfer object and building the list before returning.
 */
using System.Data;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Identity.Abstractions;
using CYLATRO.Wawi.Core.Verkaufskanaele;
using CYLATRO.Wawi.UserManagement.Contracts.Repository;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.UserManagement
{
    /// <summary>The users that can log in to a client (dbo.tBenutzer, dbo.tBenutzerMandant).</summary>
    public sealed class BenutzerDataGateway : IBenutzerDataGateway
    {
        /// <summary>
        /// Field&lt;int&gt; throws on a null user key, while Field&lt;string&gt; turns a null
        /// login, name or e-mail into a null string.
        /// </summary>
        public IEnumerable<BenutzerDto> GetAvailableBenutzer(MandantKey mandantKey)
            => Sql.Rows("SELECT b.kBenutzer, b.cLogin, b.cName, b.cEMail, b.nAktiv FROM dbo.tBenutzer b " +
                        "JOIN dbo.tBenutzerMandant bm ON bm.kBenutzer = b.kBenutzer WHERE bm.kMandant = @kMandant",
                    new cylatroDBParameter("@kMandant", mandantKey.kMandant))
                .Rows.Cast<DataRow>().Select(row => new BenutzerDto
                {
                    BenutzerKey = new BenutzerKey(row.Field<int>("kBenutzer")),
                    BenutzerName = row.Field<string>("cLogin"),
                    BenutzerDisplayName = row.Field<string>("cName"),
                    BenutzerEmail = row.Field<string>("cEMail"),
                    BenutzerAktiv = row.Field("nAktiv", true),
                }).ToList();
    }
}
