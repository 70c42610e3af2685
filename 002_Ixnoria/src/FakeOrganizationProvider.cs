/*
 * Declares FakeOrganizationProvider as an empty internal class with no members.
 */
using Newtonsoft.Json.Linq;

class FakeOrganizationProvider
{
}
