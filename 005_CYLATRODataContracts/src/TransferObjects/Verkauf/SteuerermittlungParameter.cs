using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf
{
    /// <summary>
    /// Parameter für die Steuerermittlung via <see cref="GetSteuerermittlungAsync"/>.
    /// </summary>
    public sealed class SteuerermittlungParameter : ISteuerermittlungParameter
    {
        /// <inheritdoc cref="ISteuerermittlungParameter.FirmaKey"/>
        public FirmaKey FirmaKey { get; set; }

        /// <inheritdoc cref="ISteuerermittlungParameter.VersandlandIso"/>
        public string VersandlandIso { get; set; }

        /// <inheritdoc cref="ISteuerermittlungParameter.KundeUstId"/>
        public string KundeUstId { get; set; }

        /// <inheritdoc cref="ISteuerermittlungParameter.RechnungslandIso"/>
        public string RechnungslandIso { get; set; }

        /// <inheritdoc cref="ISteuerermittlungParameter.RechnungbundeslandKuerzel"/>
        public string RechnungbundeslandKuerzel { get; set; }

        /// <inheritdoc cref="ISteuerermittlungParameter.LieferlandIso"/>
        public string LieferlandIso { get; set; }

        /// <inheritdoc cref="ISteuerermittlungParameter.LieferbundeslandKuerzel"/>
        public string LieferbundeslandKuerzel { get; set; }

        /// <inheritdoc cref="ISteuerermittlungParameter.Steuersonderbehandlung"/>
        public Steuersonderbehandlung Steuersonderbehandlung { get; set; }

        /// <summary>
        /// Erstellt eine Kopie über den angegebenen Parameter.
        /// </summary>
        /// <param name="other">Das Objekt, das kopiert werden soll.</param>
        /// <returns>Die Kopie des Parameters.</returns>
        public static SteuerermittlungParameter CreateCopyFrom(ISteuerermittlungParameter other)
        {
            // A null source yields an empty parameter object instead of throwing, so callers
            // always get a non-null result; every field then holds its type's default.
            if (other == null)
            {
                // Callers cannot tell a copy of null from a fresh parameter object, so check the
                // source beforehand if that difference matters.
                return new SteuerermittlungParameter();
            }

            // Only references and values are assigned, so the copy is detached from the source
            // object but shares any key instances it holds.
            return new SteuerermittlungParameter
            {
                FirmaKey = other.FirmaKey,
                VersandlandIso = other.VersandlandIso,
                KundeUstId = other.KundeUstId,
                RechnungslandIso = other.RechnungslandIso,
                RechnungbundeslandKuerzel = other.RechnungbundeslandKuerzel,
                LieferlandIso = other.LieferlandIso,
                LieferbundeslandKuerzel = other.LieferbundeslandKuerzel,
                Steuersonderbehandlung = other.Steuersonderbehandlung
            };
        }
    }
}
