/*
 * Pairs a global setting's key with its value, stored as a string, in a data contract.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Environment
{
    [DataContract]
    public class GlobalSettingDto
    {
        [DataMember]
        public GlobalSettingKey GlobalSettingKey { get; set; }

        [DataMember]
        public string SettingValue { get; set; }
    }
}
