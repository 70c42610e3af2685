/*
 * Read-only address fields. All are strings, including Number and PostalCode.
 */
namespace Ixnoria.Ognivo.Abstractions.Data
{
    public interface IOgnivoAdres
    {
        string City { get; }
        string Number { get; }
        string PostalCode { get; }
        string Street { get; }
    }

}
