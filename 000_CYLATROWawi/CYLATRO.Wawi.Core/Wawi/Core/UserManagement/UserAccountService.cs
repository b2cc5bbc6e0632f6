/*
 * Answers questions about the logged-in user, taken from the global user manager. It offers a user
 * view built on each access, the connected client key from the database context, and rights
 * checks. Rights are cached per user: the first check loads the user's right ids into a set, and a
 * check for a different user reloads it. Admins pass every check without a query, and with no one
 * logged in every check fails.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Database;
using CYLATRO.Identity.Abstractions;
using CYLATRO.Wawi.Core.Database;
using CYLATRO.Wawi.UserManagement.Contracts;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.UserManagement
{
    /// <summary>
    /// The logged-in user of <see cref="BenutzerManager.Current"/>; the user's rights are read once
    /// from the database (dbo.tBenutzerRecht).
    /// </summary>
    public class UserAccountService : IUserAccountService
    {
        private readonly DatabaseContext _databaseContext;
        private HashSet<int> _rechte;
        private int _rechteVonBenutzer;

        public UserAccountService(DatabaseContext databaseContext)
        {
            _databaseContext = databaseContext;
        }

        /// <summary>
        /// A new wrapper is built on every read, so it reflects whoever is logged in at that
        /// moment; it is null when the user manager has no current session.
        /// </summary>
        public IWawiUser CurrentUser => BenutzerManager.Current == null ? null : new WawiUser(BenutzerManager.Current.AngemeldeterBenutzer);

        public MandantKey ConnectedMandantKey => _databaseContext.MandantKey;

        /// <summary>None: the licence server's stand-in refuses every licence, so the program knows no product licences.</summary>
        public IEnumerable<ProductLicense> ProductLicenses => new ProductLicense[0];

        public bool HatRecht(BenutzerRecht recht)
        {
            var benutzer = BenutzerManager.Current?.AngemeldeterBenutzer;
            if (benutzer == null)
            {
                return false;
            }

            if (benutzer.Admin)
            {
                return true;
            }

            // Comparing the cached user id catches a user switch, which triggers a fresh query for
            // the new user.
            if (_rechte == null || _rechteVonBenutzer != benutzer.kBenutzer)
            {
                _rechte = new HashSet<int>(DB.ConnectionFactory().Query<int>(
                    "SELECT kRecht FROM [dbo].[tBenutzerRecht] WHERE kBenutzer = @kBenutzer",
                    new cylatroDBParameter("@kBenutzer", benutzer.kBenutzer).oParameter));
                _rechteVonBenutzer = benutzer.kBenutzer;
            }

            // The right is compared by its enum's integer value against the stored kRecht ids.
            return _rechte.Contains((int)recht);
        }

        /// <summary>
        /// A snapshot of key, name and admin flag, taken at construction.
        /// </summary>
        private sealed class WawiUser : IWawiUser
        {
            public WawiUser(cylatroDatabase.classes.cylatroDBClasses.cylatroBenutzer benutzer)
            {
                BenutzerKey = new BenutzerKey(benutzer.kBenutzer);
                Name = benutzer.cName;
                IstAdmin = benutzer.Admin;
            }

            public BenutzerKey BenutzerKey { get; }

            public string Name { get; }

            public bool IstAdmin { get; }
        }
    }
}
