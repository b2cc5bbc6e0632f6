/*
 * Exception raised when entities should all reference one common target but reference several. It
 * holds a read-only map from each referencing key to its target key, which callers read through
 * References. The debugger shows a one-line summary built from the two key type names and the
 * referencing keys.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using CYLATRO.Shared.Extensions;
using CYLATRO.Keys;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.Exceptions
{
    /// <summary>
    /// Is thrown when a set of entities is expected to reference a single (common) target entity, but actually references to multiple entities. 
    /// </summary>
    /// <typeparam name="TKey">The key type of referencing entities.</typeparam>
    /// <typeparam name="TReferenceKey">The key type of target (referenced) entities.</typeparam>
    [DebuggerDisplay("{DebuggerDisplay}")]
    public class MultipleTargetReferencesException<TKey, TReferenceKey> : MultipleTargetReferencesException
        where TKey : class, ISimpleIdentityKey
    {
        #region Constructor

        /// <summary>
        /// Supplies a default message by chaining to the two-argument overload, which runs first
        /// and already sets References.
        /// </summary>
        public MultipleTargetReferencesException(IReadOnlyDictionary<TKey, TReferenceKey> references)
            : this(references, "Entities were expected to reference a single (common) foreign entity reference, but actually contain references to multiple (different) foreign entities.")
        {
            CodeGuard.ArgumentNotNull(references, nameof(references));
            References = references;
        }

        public MultipleTargetReferencesException(IReadOnlyDictionary<TKey, TReferenceKey> references, string message)
            : base(message)
        {
            CodeGuard.ArgumentNotNull(references, nameof(references));
            References = references;
        }

        public MultipleTargetReferencesException(IReadOnlyDictionary<TKey, TReferenceKey> references, string message, Exception innerException)
            : base(message, innerException)
        {
            CodeGuard.ArgumentNotNull(references, nameof(references));
            References = references;
        }

        #endregion

        /// <summary>
        /// Maps each referencing entity's key to the target key it points at; differing target
        /// values are what this exception reports.
        /// </summary>
        public IReadOnlyDictionary<TKey, TReferenceKey> References { get; }

        /// <summary>
        /// Text shown by the DebuggerDisplay attribute. With key types named A and B and keys k1
        /// and k2, it builds: A "B": "References: "k1", "k2"; .
        /// </summary>
        private string DebuggerDisplay
        {
            get
            {
                var builder = new StringBuilder();

                builder.Append(typeof(TKey).Name);
                builder.Append(" \"");

                builder.Append(typeof(TReferenceKey).Name);
                builder.Append("\": \"");

                // With an empty map the reference section is skipped, leaving only the text A "B":
                // ".
                if (References.Count > 0)
                {
                    builder.Append("References");
                    builder.Append(": \"");
                    // Only the referencing keys are listed, each through its ToString output; the
                    // target values are not shown.
                    builder.Append(string.Join("\", \"", References.Keys));
                    builder.Append("\"; ");
                }

                return builder.ToString();
            }
        }
    }
}
