/*
 * Grants dialog access only when the user holds all rights given at construction. The rights are
 * checked anew through IUserAccountService.HatRecht on every HasAccess call. The single-right
 * constructor wraps its right in a one-element array.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Wawi.Contracts.Windows.Dialog;

namespace CYLATRO.Wawi.UserManagement.Contracts
{
    /// <summary>
    /// Lets the logged-in user open a dialog only when holding every required right.
    /// </summary>
    public class AllClaimsRequiredAccessProvider : IDialogAccessProvider
    {
        private readonly IUserAccountService _userAccountService;
        private readonly IReadOnlyList<BenutzerRecht> _rechte;

        public AllClaimsRequiredAccessProvider(IUserAccountService userAccountService, BenutzerRecht recht, string dialogTitel)
            : this(userAccountService, new[] { recht }, dialogTitel)
        {
        }

        public AllClaimsRequiredAccessProvider(IUserAccountService userAccountService, IEnumerable<BenutzerRecht> rechte, string dialogTitel)
        {
            _userAccountService = userAccountService ?? throw new ArgumentNullException(nameof(userAccountService));
            // Copies the rights, so later changes to the passed sequence do not alter the check. A
            // null sequence makes ToList throw ArgumentNullException.
            _rechte = rechte.ToList();
            DialogTitel = dialogTitel;
        }

        public string DialogTitel { get; }

        /// <summary>
        /// A null title yields empty quotes in the message.
        /// </summary>
        public string DeniedMessage => $"Ihnen fehlt das Recht, \"{DialogTitel}\" zu öffnen.";

        /// <summary>
        /// All stops at the first missing right and returns true for an empty list, so no required
        /// rights means access is granted.
        /// </summary>
        public bool HasAccess() => _rechte.All(_userAccountService.HatRecht);
    }
}
