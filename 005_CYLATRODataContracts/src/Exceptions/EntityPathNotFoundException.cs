using CYLATRO.Keys;
using CYLATRO.Data.Contracts.Keys;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Data.Contracts.Exceptions
{
    /// <summary>
    /// Use for exceptions that indicate that an entity path with a given key could not be found.
    /// </summary>
    public class EntityPathNotFoundException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityPathNotFoundException"/> class.
        /// </summary>
        public EntityPathNotFoundException(params ISimpleIdentityKey[] keys)
        {
            // Copying into a list means later changes to the caller's array do not reach Keys.
            // Calling with no arguments gives an empty collection.
            this.Keys = keys.ToList().AsReadOnly();
        }

        /// <summary>
        /// The keys that were used.
        /// </summary>
        public IReadOnlyCollection<ISimpleIdentityKey> Keys { get; }


        /// <summary>
        /// Gets a message that describes the current exceptions. This message takes into account the current system culture.
        /// </summary>
        public override string Message
        {
            get
            {
                // Identifiers that are null are dropped, so they leave no empty segment between
                // the dots. For identifiers 5 and 7 the message reads "Entity path not found:
                // 5.7.".
                var keyValues = string.Join(".", Keys.Select(x => x.GetIdentifier()).Where(x => x != null));
                return "Entity path not found: " + keyValues+".";
            }
        }
    }
}
