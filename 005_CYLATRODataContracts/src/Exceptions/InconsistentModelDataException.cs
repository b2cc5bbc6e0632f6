namespace CYLATRO.Data.Contracts.Exceptions
{
    using System;
    using System.Collections.Generic;

    using CYLATRO.Shared.Extensions;

    /// <summary>
    /// The exception that is thrown if the model data is inconsistent. Use the InconsistentModelDataExceptionBuilder
    /// to create an instance of this class.
    /// </summary>
    /// <typeparam name="TModel">The type of the model.</typeparam>
    /// <seealso cref="System.Exception" />
    [global::System.Diagnostics.DebuggerDisplay("{DebuggerDisplay}")]
    public class InconsistentModelDataException<TModel> : Exception
        where TModel : class
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InconsistentModelDataException{TModel}"/> class.
        /// </summary>
        /// <param name="modelInstance">The model instance.</param>
        /// <param name="instanceName">Name of the instance.</param>
        /// <param name="inconsistentProperties">The names of the inconsistent properties.</param>
        public InconsistentModelDataException(TModel modelInstance, string instanceName, IDictionary<string, Tuple<Type, object>> inconsistentProperties = null)
            : this(modelInstance, instanceName, $"The data contained in the {typeof(TModel).Name} '{instanceName}' is inconsistent.", inconsistentProperties)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InconsistentModelDataException{TModel}"/> class.
        /// </summary>
        /// <param name="modelInstance">The model instance.</param>
        /// <param name="instanceName">Name of the instance.</param>
        /// <param name="message">The message that describes the exception. The caller of this constructor is required to ensure that this string has been localized for the current system culture.</param>
        /// <param name="inconsistentProperties">The names of the inconsistent properties.</param>
        public InconsistentModelDataException(TModel modelInstance, string instanceName, string message, IDictionary<string, Tuple<Type, object>> inconsistentProperties = null)
            : base(message)
        {
            // Both checks run after the base constructor has already taken the message, so a null
            // here throws from inside the exception's own construction.
            CodeGuard.ArgumentNotNull(modelInstance, nameof(modelInstance));
            CodeGuard.ArgumentNotNull(instanceName, nameof(instanceName));

            ModelType = typeof(TModel);
            ModelInstanceName = instanceName;
            ModelInstanceValue = modelInstance;

            // Without this branch InconsistentProperties keeps its empty default dictionary, so
            // readers never see null and the Count check in DebuggerDisplay stays valid.
            if (inconsistentProperties != null)
            {
                // The pairs are copied into a read-only view, so later changes to the caller's
                // dictionary (such as the builder's) do not alter the exception.
                InconsistentProperties =
                    inconsistentProperties.ToReadOnlyDictionary(pair => pair.Key, pair => pair.Value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InconsistentModelDataException{TModel}"/> class.
        /// </summary>
        /// <param name="modelInstance">The model instance.</param>
        /// <param name="instanceName">Name of the instance.</param>
        /// <param name="message">The message that describes the exception. The caller of this constructor is required to ensure that this string has been localized for the current system culture.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a <see langword="null" /> reference (<see langword="Nothing" /> in Visual Basic) if no inner exception is specified.</param>
        /// <param name="inconsistentProperties">The names of the inconsistent properties.</param>
        public InconsistentModelDataException(TModel modelInstance, string instanceName, string message, Exception innerException, IDictionary<string, Tuple<Type, object>> inconsistentProperties = null)
            : base(message, innerException)
        {
            // Same rules as the constructor above; the only difference is that the inner exception
            // is passed to the base.
            CodeGuard.ArgumentNotNull(modelInstance, nameof(modelInstance));
            CodeGuard.ArgumentNotNull(instanceName, nameof(instanceName));

            ModelType = typeof(TModel);
            ModelInstanceName = instanceName;
            ModelInstanceValue = modelInstance;

            if (inconsistentProperties != null)
            {
                InconsistentProperties =
                    inconsistentProperties.ToReadOnlyDictionary(pair => pair.Key, pair => pair.Value);
            }
        }

        /// <summary>
        /// Gets the pairs of inconsistent properties and their values.
        /// </summary>
        /// <value>
        /// The names of the inconsistent properties.
        /// </value>
        public IReadOnlyDictionary<string, Tuple<Type, object>> InconsistentProperties { get; } = new Dictionary<string, Tuple<Type, object>>();

        /// <summary>
        /// Gets the type of the model.
        /// </summary>
        /// <value>
        /// The type of the model.
        /// </value>
        public Type ModelType { get; }

        /// <summary>
        /// Gets the name of the instance of the model.
        /// </summary>
        /// <value>
        /// The name of the instance.
        /// </value>
        public string ModelInstanceName { get; }

        /// <summary>
        /// Gets the instance of the model.
        /// </summary>
        /// <value>
        /// The model instance.
        /// </value>
        public object ModelInstanceValue { get; }

        /// <summary>
        /// Used by the DebuggerDisplay attribute on the class to show the model type, instance
        /// name, value and any blamed property names in the debugger.
        /// </summary>
        private string DebuggerDisplay
        {
            get
            {
                var debuggerDisplay = new System.Text.StringBuilder();
                debuggerDisplay.Append(this.ModelType.Name);
                debuggerDisplay.Append(" \"");
                debuggerDisplay.Append(this.ModelInstanceName);
                debuggerDisplay.Append("\": \"");
                // The model instance is written through its ToString, so types that do not
                // override it show their type name here.
                debuggerDisplay.Append(this.ModelInstanceValue);
                debuggerDisplay.Append("\"; ");
                // The property section is left out entirely when nothing was blamed.
                if (this.InconsistentProperties.Count > 0)
                {
                    debuggerDisplay.Append("InconsistentProperties");
                    debuggerDisplay.Append(": \"");
                    debuggerDisplay.Append(string.Join("\", \"", this.InconsistentProperties.Keys));
                    debuggerDisplay.Append("\"; ");
                }

                return debuggerDisplay.ToString();
            }
        }
    }
}
