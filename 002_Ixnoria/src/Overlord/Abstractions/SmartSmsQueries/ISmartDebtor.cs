/*
 * IDluznikInfo with added phone number and email strings.
 */
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;

namespace Ixnoria.Overlord.Abstractions.SmartSmsQueries;
public interface ISmartDebtor : IDluznikInfo
{
    string PhoneNumber { get; }
    string Email { get; }
}
