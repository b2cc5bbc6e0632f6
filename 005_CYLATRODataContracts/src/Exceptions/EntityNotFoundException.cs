using CYLATRO.Keys;
using CYLATRO.Data.Contracts.Keys;
using System;
using System.Globalization;

namespace CYLATRO.Data.Contracts.Exceptions
{
    /// <summary>
    /// Use for exceptions that indicate that an entity with a given key could not be found.
    /// </summary>
    [Serializable]
    public class EntityNotFoundException : Exception
    {
        /// <summary>
        /// Gets the name of the entity key.
        /// </summary>
        /// <value>
        /// The name of the key.
        /// </value>
        public string KeyName { get; } = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityNotFoundException"/> class.
        /// </summary>
        public EntityNotFoundException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityNotFoundException"/> class.
        /// </summary>
        /// <param name="keyName">The name the key property.</param>
        /// <param name="keyValue">The value of the key property.</param>
        public EntityNotFoundException(string keyName, object keyValue)
            : base($"Entity with key {keyName} and id {keyValue} was not found.")
        {
            // KeyName defaults to an empty string, but only this constructor sets it; the
            // message-only constructors leave KeyValue null.
            this.KeyName = keyName;
            // The key value is kept as given and also formatted into the message, so its ToString
            // result appears in the text.
            this.KeyValue = keyValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityNotFoundException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the exception. The caller of this constructor is required to ensure that this string has been localized for the current system culture.</param>
        public EntityNotFoundException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityNotFoundException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the exception. The caller of this constructor is required to ensure that this string has been localized for the current system culture.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference (Nothing in Visual Basic) if no inner exception is specified.</param>
        public EntityNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Gets the value of the entity key.
        /// </summary>
        /// <value>
        /// The value of the entity key.
        /// </value>
        public object KeyValue { get; }
    }

    /// <summary>
    /// Represents a <see cref="EntityNotFoundException"/> for a specified entity key.
    /// </summary>
    /// <typeparam name="TKey">The type of the entity key that could not be found.</typeparam>
    [Serializable]
    public class EntityNotFoundException<TKey> : EntityNotFoundException
        where TKey : class, ISimpleIdentityKey
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityNotFoundException{TKey}"/> class.
        /// </summary>
        /// <param name="key">The value of <c>TKey</c>  that could not be found.</param>
        public EntityNotFoundException(TKey key)
            : this(key, string.Format(CultureInfo.InvariantCulture, "Entity with id {0} was not found.", key.GetIdentifier()))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityNotFoundException{TKey}"/> class.
        /// </summary>
        /// <param name="key">The value of <c>TKey</c>  that could not be found.</param>
        /// <param name="message">The message that describes the exception. The caller of this constructor is required to ensure that this string has been localized for the current system culture.</param>
        public EntityNotFoundException(TKey key, string message)
            : base(message)
        {
            // Null is rejected here, but the single-argument constructor calls key.GetIdentifier()
            // while building the message first, so a null key there throws NullReferenceException
            // before this check runs.
            this.Key = key ?? throw new ArgumentNullException(nameof(key));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityNotFoundException{TKey}" /> class.
        /// </summary>
        /// <param name="key">The value of <c>TKey</c>  that could not be found.</param>
        /// <param name="message">The message that describes the exception. The caller of this constructor is required to ensure that this string has been localized for the current system culture.</param>
        /// <param name="innerException">The inner exception.</param>
        /// <exception cref="ArgumentNullException"></exception>
        public EntityNotFoundException(TKey key, string message, Exception innerException)
            : base(message, innerException)
        {
            // Key is always non-null after construction; this generic type never sets the base
            // KeyName and KeyValue, so those stay at their defaults.
            this.Key = key ?? throw new ArgumentNullException(nameof(key));
        }

        /// <summary>
        /// Gets the value of <c>TKey</c> that could not be found.
        /// </summary>
        public TKey Key { get; }
    }
}
