/*
 * Immutable company address: name, street, postal code and city are set once in the constructor.
 * The constructor takes city before postalCode, the reverse of the property order.
 */
using System.Diagnostics.CodeAnalysis;

namespace CYLATRO.Data.Contracts.TransferObjects.Organizer;

[ExcludeFromCodeCoverage]
public sealed class Company
{
    public Company(string fullCompanyName, string street, string city, string postalCode)
    {
        Name = fullCompanyName;
        Street = street;
        City = city;
        PostalCode = postalCode;
    }

    public string Name { get; }
    public string Street { get; }
    public string PostalCode { get; }
    public string City { get; }
}
