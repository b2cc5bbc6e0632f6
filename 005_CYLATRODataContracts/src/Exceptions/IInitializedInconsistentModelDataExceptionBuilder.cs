/*
 * Fluent builder for an inconsistent-model-data exception: each configuring call returns the
 * builder so the calls chain, and Create ends the chain with the exception.
 */
using System;

namespace CYLATRO.Data.Contracts.Exceptions
{
	public interface IInitializedInconsistentModelDataExceptionBuilder<TModel> where TModel : class
	{
		IInitializedInconsistentModelDataExceptionBuilder<TModel> Wrapping(Exception innerException);

		IInitializedInconsistentModelDataExceptionBuilder<TModel> WithExceptionMessage(string message);

		IInitializedInconsistentModelDataExceptionBuilder<TModel> BlamingProperty<TProperty>(TProperty property, string propertyName);

		InconsistentModelDataException<TModel> Create();
	}
}
