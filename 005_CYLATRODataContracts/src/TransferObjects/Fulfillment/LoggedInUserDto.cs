using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Fulfillment
{
    /// <summary>
    /// Data Transfer Object für einen eingeloggten Nutzer
    /// </summary>
    [DataContract]
    public class LoggedInUserDto
    {
        /// <summary>
        /// Gets or sets the kUser.
        /// </summary>
        [DataMember]
        public BenutzerKey UserKey { get; set; }

        /// <summary>
        /// Gets or sets the kCompany.
        /// </summary>
        [DataMember]
        public FirmaKey CompanyKey { get; set; }
    }
}
