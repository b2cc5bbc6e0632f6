using System;

namespace CYLATRO.Data.Contracts
{
    /// <summary>
    ///     Sollte nicht mehr genutzt werden.
    /// </summary>
    [Obsolete(message: "Sollte nicht mehr genutzt werden.")]
    public interface IDataGatewayCache
    {
        /// <summary>
        ///     Prüft, ob gecachte Ergebnisse verfügbar sind
        /// </summary>
        /// <typeparam name="TResult">Datentyp des Rückgabewertes</typeparam>
        /// <param name="functionMethod">
        ///     Funktion, die den Namen für das Caching liefert
        ///     Diese Funktion muss das result des Cachings liefern!
        /// </param>
        /// <returns>Gecachte Ergebnisse vom Typ TResult</returns>
        /// <remarks>
        ///     Ob die Ergebnisse alle Filter/Suchkriterien enthalten, liegt im Ermessen der Datenakzesslogik.
        ///     </p>
        ///     Cache ist im normalen CYLATRO-Wawi-Betrieb deaktiviert.
        /// </remarks>
        TResult Get<TResult>(Func<TResult> functionMethod)
            where TResult : class, IDeepCloneable<TResult>;
        /// <summary>
        ///     Erstellt Cache aufgrund der Ergebnisse der übergebenen Funktionsmethode
        /// </summary>
        /// <typeparam name="TResult">Datentyp des Rückgabewertes</typeparam>
        /// <param name="functionMethod">
        ///     Funktion deren Ergebnisse zum Caching genutzt werden sollen.
        ///     Diese Funktion muss das result des Cachings liefern!
        /// </param>
        void Add<TResult>(Func<TResult> functionMethod)
            where TResult : class, IDeepCloneable<TResult>;
        /// <summary>
        ///     Invalidiert den Cache
        /// </summary>
        void InvalidateCache();
    }
}
