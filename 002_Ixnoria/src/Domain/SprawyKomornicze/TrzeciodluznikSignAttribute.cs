/*
 * Attribute that stores a sign string for an enum member, read back through Sign.
 */
namespace Ixnoria.Domain.SprawyKomornicze;

public class TrzeciodluznikSignAttribute : Attribute
{
    private readonly string _sign;

    public TrzeciodluznikSignAttribute(string sign)
    {
        _sign = sign;
    }

    public string Sign => _sign;
}
