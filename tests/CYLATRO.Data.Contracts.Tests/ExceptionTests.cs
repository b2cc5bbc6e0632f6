/*
 * Checks that the fluent builder of InconsistentModelDataException passes each chained setting
 * (cause, message, blamed properties) into the exception that Create makes. It also checks three
 * rules: a missing message falls back to a default text, blaming a property after Create leaves
 * that exception unchanged, and blaming the same property name twice throws.
 */
using System;
using CYLATRO.Data.Contracts.Exceptions;

namespace CYLATRO.Data.Contracts.Tests;

/// <summary>
/// D2: the builder of InconsistentModelDataException.
/// </summary>
public class ExceptionTests
{
    [Fact]
    public void The_builder_creates_the_exception_it_was_given()
    {
        var model = new object();
        var cause = new InvalidOperationException();

        var exception = InconsistentModelDataExceptionBuilder.For(model, "Auftrag 4711")
            .Wrapping(cause)
            .WithExceptionMessage("kaputt")
            .BlamingProperty(3, "Menge")
            .BlamingProperty("x", "Name")
            .Create();

        Assert.Equal("kaputt", exception.Message);
        Assert.Same(cause, exception.InnerException);
        Assert.Same(model, exception.ModelInstanceValue);
        Assert.Equal("Auftrag 4711", exception.ModelInstanceName);
        // Each blamed property is stored by name as a tuple of its value's runtime type and the
        // value, so 3 blamed as Menge gives (Int32, 3).
        Assert.Equal(Tuple.Create(typeof(int), (object)3), exception.InconsistentProperties["Menge"]);
        Assert.Equal(2, exception.InconsistentProperties.Count);
    }

    [Fact]
    public void The_builder_falls_back_to_the_default_message_and_keeps_its_properties_apart()
    {
        var builder = InconsistentModelDataExceptionBuilder.For("model", "Auftrag 4711").BlamingProperty(3, "Menge");

        var exception = builder.Create();
        builder.BlamingProperty(4, "Preis");

        // The model is the string "model", so the default message names its type, String, together
        // with the given name "Auftrag 4711".
        Assert.Equal("The data contained in the String 'Auftrag 4711' is inconsistent.", exception.Message);
        Assert.Single(exception.InconsistentProperties);
        // The builder still holds Menge from before Create, so blaming that name again throws
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => builder.BlamingProperty(5, "Menge"));
    }
}
