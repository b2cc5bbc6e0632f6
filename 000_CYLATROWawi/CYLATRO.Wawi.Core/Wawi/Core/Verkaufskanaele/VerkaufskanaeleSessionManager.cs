using CYLATRO.Wawi.UserManagement.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Contracts;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele
{
    /// <summary>
    /// Lets one user at a time edit the sales channels: the session of the logged-in user is a row of
    /// dbo.tVerkaufskanalSitzung; a row of another user refuses the start.
    /// </summary>
    public sealed class VerkaufskanaeleSessionManager : IVerkaufskanaeleSessionManager
    {
        private readonly IUserAccountService _userAccountService;

        public VerkaufskanaeleSessionManager(IUserAccountService userAccountService)
        {
            _userAccountService = userAccountService;
        }

        private int kBenutzer => _userAccountService.CurrentUser?.BenutzerKey?.kBenutzer ?? 0;

        public bool StartSession()
        {
            var andererBenutzer = Sql.Scalar<int?>(
                "SELECT TOP(1) kBenutzer FROM dbo.tVerkaufskanalSitzung WHERE kBenutzer <> @kBenutzer",
                new cylatroDBParameter("@kBenutzer", kBenutzer));
            if (andererBenutzer.GetValueOrDefault() != 0)
            {
                return false;
            }

            Sql.Execute(
                "DELETE FROM dbo.tVerkaufskanalSitzung WHERE kBenutzer = @kBenutzer; " +
                "INSERT INTO dbo.tVerkaufskanalSitzung (kBenutzer, dStart) VALUES (@kBenutzer, GETDATE())",
                new cylatroDBParameter("@kBenutzer", kBenutzer));
            return true;
        }

        /// <summary>Ends the logged-in user's own session only.</summary>
        public void EndSession()
        {
            Sql.Execute("DELETE FROM dbo.tVerkaufskanalSitzung WHERE kBenutzer = @kBenutzer", new cylatroDBParameter("@kBenutzer", kBenutzer));
        }
    }
}
