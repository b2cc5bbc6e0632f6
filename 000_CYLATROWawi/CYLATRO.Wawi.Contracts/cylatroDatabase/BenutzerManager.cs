using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Shared.Exceptions;

namespace cylatroDatabase
{
    /// <summary>
    /// The logged-in user. <see cref="Anmelden"/> logs a user in and makes the result <see cref="Current"/>.
    /// </summary>
    public class BenutzerManager
    {
        private BenutzerManager(cylatroBenutzer angemeldeterBenutzer)
        {
            AngemeldeterBenutzer = angemeldeterBenutzer;
        }

        public static BenutzerManager Current { get; private set; }

        public cylatroBenutzer AngemeldeterBenutzer { get; }

        public int kAngemeldeterBenutzer => AngemeldeterBenutzer.kBenutzer;

        /// <summary>Logs the user in by login name and password; an unknown user or a wrong password is refused.</summary>
        public static BenutzerManager Anmelden(string login, string passwort)
        {
            var benutzer = cylatroBenutzer.FindByLogin(login);
            if (benutzer == null || !cylatroBenutzer.ValidateLogin(benutzer.kBenutzer, passwort))
            {
                throw new SolvableException("Anmeldung fehlgeschlagen", $"Benutzer \"{login}\" unbekannt oder Passwort falsch.");
            }

            Current = new BenutzerManager(benutzer);
            return Current;
        }
    }
}
