namespace CYLATRO.Data.Contracts.Exceptions
{
    using System;
    using System.Collections.Generic;

    using CYLATRO.Shared.Extensions;

    /// <summary>
    /// Provides static methods to create an instance of an <see cref="InconsistentModelDataException{TModel}"/>.
    /// </summary>
    public static class InconsistentModelDataExceptionBuilder
    {
        /// <summary>
        /// Defines the state for the concrete <see cref="InconsistentModelDataException{TModel}"/> to build.
        /// </summary>
        /// <typeparam name="TModel">The type of the model.</typeparam>
        /// <param name="modelInstance">The model instance.</param>
        /// <param name="instanceName">Name of the instance.</param>
        /// <returns>
        /// An <see cref="IInitializedInconsistentModelDataExceptionBuilder{TModel}"/> to provide additional
        /// information about the inconsistent model.
        /// </returns>
        public static IInitializedInconsistentModelDataExceptionBuilder<TModel> For<TModel>(TModel modelInstance, string instanceName)
            where TModel : class
        {
            // The arguments are not checked here; a null model or name only fails later, when
            // Create calls the exception constructor.
            return new InitializedInconsistentModelDataExceptionBuilder<TModel>(modelInstance, instanceName);
        }

        /// <summary>
        /// Defines the state after a concrete <see cref="InconsistentModelDataException{TModel}"/> for a model has
        /// been determined.
        /// </summary>
        /// <typeparam name="TModel">The type of the model.</typeparam>
        /// <seealso cref="IInitializedInconsistentModelDataExceptionBuilder{TModel}" />
        private class InitializedInconsistentModelDataExceptionBuilder<TModel> : IInitializedInconsistentModelDataExceptionBuilder<TModel>
            where TModel : class
        {
            private readonly TModel _modelInstance;

            private readonly string _instanceName;

            /// <summary>
            /// One dictionary per builder: Create passes it to every exception built, and the
            /// exception copies it, so calling Create again after more BlamingProperty calls does
            /// not change exceptions already built.
            /// </summary>
            private readonly IDictionary<string, Tuple<Type, object>> _inconsistentPropertiesDictionary = new Dictionary<string, Tuple<Type, object>>();

            private Exception _innerException;

            private string _message;

            /// <summary>
            /// Initializes a new instance of the <see cref="InitializedInconsistentModelDataExceptionBuilder{TModel}"/> class.
            /// </summary>
            /// <param name="modelInstance">The model instance.</param>
            /// <param name="instanceName">Name of the instance.</param>
            public InitializedInconsistentModelDataExceptionBuilder(TModel modelInstance, string instanceName)
            {
                this._modelInstance = modelInstance;
                this._instanceName = instanceName;
            }

            /// <summary>
            /// Sets the exception that is the cause of the exception to build.
            /// </summary>
            /// <param name="innerException">The exception that is the cause of the exception to build.</param>
            /// <returns>An <see cref="IInitializedInconsistentModelDataExceptionBuilder{TModel}" /> instance to allow
            /// additional configurations.</returns>
            /// <exception cref="ArgumentNullException"></exception>
            public IInitializedInconsistentModelDataExceptionBuilder<TModel> Wrapping(Exception innerException)
            {
                CodeGuard.ArgumentNotNull(innerException, nameof(innerException));
                this._innerException = innerException;
                return this;
            }

            /// <summary>
            /// Sets the message of the exception to build.
            /// </summary>
            /// <param name="message">The message of the exception to build.</param>
            /// <returns>An <see cref="IInitializedInconsistentModelDataExceptionBuilder{TModel}" /> instance to allow additional
            /// configurations.</returns>
            /// <exception cref="ArgumentNullException"></exception>
            public IInitializedInconsistentModelDataExceptionBuilder<TModel> WithExceptionMessage(string message)
            {
                CodeGuard.ArgumentNotNull(message, nameof(message));
                this._message = message;
                return this;
            }

            /// <summary>
            /// Adds an inconsistent property for the  exception to build.
            /// </summary>
            /// <typeparam name="TProperty">The type of the inconsistent property.</typeparam>
            /// <param name="property">The value of the inconsistent property.</param>
            /// <param name="propertyName">Name of the property.</param>
            /// <returns>An <see cref="IInitializedInconsistentModelDataExceptionBuilder{TModel}" /> instance to allow
            /// additional configurations.</returns>
            /// <exception cref="ArgumentNullException"></exception>
            public IInitializedInconsistentModelDataExceptionBuilder<TModel> BlamingProperty<TProperty>(TProperty property, string propertyName)
            {
                CodeGuard.ArgumentNotNull(propertyName, nameof(propertyName));

                // Dictionary.Add throws ArgumentException when the same property name is blamed
                // twice, so each name may be used only once per builder.
                this._inconsistentPropertiesDictionary.Add(propertyName, new Tuple<Type, object>(typeof(TProperty), property));
                return this;
            }

            /// <summary>
            /// Creates an instance of an <see cref="InconsistentModelDataException{TModel}" /> with the defined values.
            /// </summary>
            /// <returns>An <see cref="InconsistentModelDataException{TModel}"/> for the defined model.</returns>
            public InconsistentModelDataException<TModel> Create()
            {
                // With no message set, the default message is used and any inner exception set
                // through Wrapping is discarded, because the default constructor takes no inner
                // exception.
                if (this._message != null)
                {
                    // Wrapping and WithExceptionMessage may each be called any number of times;
                    // only the last values reach the exception.
                    if (this._innerException == null)
                    {
                        return new InconsistentModelDataException<TModel>(
                            this._modelInstance,
                            this._instanceName,
                            this._message,
                            this._inconsistentPropertiesDictionary);
                    }

                    return new InconsistentModelDataException<TModel>(
                        this._modelInstance,
                        this._instanceName,
                        this._message,
                        this._innerException,
                        this._inconsistentPropertiesDictionary);
                }

                return new InconsistentModelDataException<TModel>(
                    this._modelInstance,
                    this._instanceName,
                    this._inconsistentPropertiesDictionary);
            }
        }
    }
}
