/*
 * Holds a customer's Name, Vorname and Firma as a data contract and builds a display title from
 * them.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung
{
    [DataContract]
    public class KundeNameDto
    {
        [DataMember]
        public string Name { get; set; } = null!;
        [DataMember]
        public string Vorname { get; set; } = null!;
        [DataMember]
        public string Firma { get; set; } = null!;

        /// <summary>
        /// Checks run from least to most content. All three blank gives an empty string; Name and
        /// Vorname blank gives Firma; only Vorname blank gives Name; otherwise it returns Vorname,
        /// a space, then Name. Firma is ignored once any name is present. Vorname A with an empty
        /// Name yields "A " with a trailing space.
        /// </summary>
        public string ToHeaderTitle()
        {
            if (string.IsNullOrWhiteSpace(Name) && string.IsNullOrWhiteSpace(Vorname) && string.IsNullOrWhiteSpace(Firma))
            {
                return string.Empty;
            }
            if (string.IsNullOrWhiteSpace(Name) && string.IsNullOrWhiteSpace(Vorname))
            {
                return Firma;
            }
            if (string.IsNullOrWhiteSpace(Vorname))
            {
                return Name;
            }
            return Vorname + " " + Name;
        }

    };
}
