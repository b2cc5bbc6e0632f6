using System;
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Exceptions;
using CYLATRO.Data.Contracts.Exceptions.Verkauf;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.Tests;

/// <summary>
/// D2: the exceptions, their messages and the builder of InconsistentModelDataException.
/// </summary>
public class ExceptionTests
{
    public static TheoryData<Exception, string> Messages => new()
    {
        { new EntityNotFoundException("kArtikel", 5), "Entity with key kArtikel and id 5 was not found." },
        { new EntityNotFoundException<ArtikelKey>(new ArtikelKey(5)), "Entity with id 5 was not found." },
        { new EntityPathNotFoundException(new ArtikelKey(5), new StaticForeignKey<string>("x"), new RechnungKey(7)), "Entity path not found: 5.7." },
        { new RequiredInformationMissingException("cName", "X"), "Value X in field cName was not found." },
        { new RequiredInformationMissingException("cName"), "No value in field cName." },
        { new MultipleTargetReferencesException<ArtikelKey, ShopKey>(new Dictionary<ArtikelKey, ShopKey>()),
          "Entities were expected to reference a single (common) foreign entity reference, but actually contain references to multiple (different) foreign entities." },
    };

    [Theory]
    [MemberData(nameof(Messages))]
    public void Exceptions_state_what_was_not_found(Exception exception, string message)
    {
        Assert.Equal(message, exception.Message);
    }

    [Fact]
    public void A_key_is_required()
    {
        Assert.Throws<ArgumentNullException>(() => new EntityNotFoundException<ArtikelKey>(null, "m"));
        Assert.Throws<ArgumentNullException>(() => new MultipleTargetReferencesException<ArtikelKey, ShopKey>(null, "m"));
    }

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
        Assert.Equal(Tuple.Create(typeof(int), (object)3), exception.InconsistentProperties["Menge"]);
        Assert.Equal(2, exception.InconsistentProperties.Count);
    }

    [Fact]
    public void The_builder_falls_back_to_the_default_message_and_keeps_its_properties_apart()
    {
        var builder = InconsistentModelDataExceptionBuilder.For("model", "Auftrag 4711").BlamingProperty(3, "Menge");

        var exception = builder.Create();
        builder.BlamingProperty(4, "Preis");

        Assert.Equal("The data contained in the String 'Auftrag 4711' is inconsistent.", exception.Message);
        Assert.Single(exception.InconsistentProperties);
        Assert.Throws<ArgumentException>(() => builder.BlamingProperty(5, "Menge"));
    }

    [Fact]
    public void Resource_messages_are_read_and_formatted()
    {
        var exception = ExternalInvoiceException.Create("RE-42");

        Assert.Contains("RE-42", exception.Title);
        Assert.Contains("RE-42", exception.Description);
        Assert.False(string.IsNullOrEmpty(new UserAccessViolationException().Message));
    }
}
