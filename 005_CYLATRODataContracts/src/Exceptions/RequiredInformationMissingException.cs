using System;

namespace CYLATRO.Data.Contracts.Exceptions
{
    /// <summary>
    /// Fehler, der anzeigt, dass eine oder mehrere notwendige Informationen nicht vorhanden
    /// sind.
    /// </summary>
    public class RequiredInformationMissingException : Exception
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der RequiredInformationMissingException Klasse. 
        /// </summary>
        public RequiredInformationMissingException()
        { }

        /// <summary>
        /// Both values go into the message, e.g. keyName "Kunde" and key "5" give "Value 5 in field
        /// Kunde was not found."
        /// </summary>
        public RequiredInformationMissingException(string keyName, string key)
            : base($"Value {key} in field {keyName} was not found.")
        {
            KeyName = keyName;
            Key = key;
        }

        /// <summary>
        /// Key stays null here; only KeyName is set.
        /// </summary>
        public RequiredInformationMissingException(string keyName)
            : base("No value in field " + keyName + ".")
        {
            KeyName = keyName;
        }

        /// <summary>
        /// With this overload, KeyName stays empty and Key stays null.
        /// </summary>
        public RequiredInformationMissingException(string message, Exception innerException) : base(message, innerException)
        { }

        /// <summary>
        /// Initialised to empty so that it is never null unless a caller passes null.
        /// </summary>
        public string KeyName { get; } = string.Empty;

        public string Key { get; }
    }
}
