/*
 * Specification pattern: a single test of whether given data satisfies a rule.
 */
namespace Ixnoria.DbSchemaGuard.Models.Specifications;

public interface ISpecification<T>
{
    public bool IsSatisfiedBy(T data);
}
