/*
 * Data contract holding a collection of message box id strings under explicitly fixed contract
 * names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.UserSettings
{
    [DataContract(Name = "CustomizableMessageBoxAutoHideSettings")]
    public sealed class CustomizableMessageBoxAutoHideSettings
    {
        /// <summary>
        /// Starts with an empty HashSet, so duplicate ids collapse. DataContractSerializer skips
        /// constructors, so deserialized data without this member leaves the collection null.
        /// </summary>
        public CustomizableMessageBoxAutoHideSettings()
        {
            this.CustomizableMessageBoxIds = new HashSet<string>();
        }
        [DataMember(Name = "CustomizableMessageBoxIds")]
        public ICollection<string> CustomizableMessageBoxIds { get; set; }
    }
}
