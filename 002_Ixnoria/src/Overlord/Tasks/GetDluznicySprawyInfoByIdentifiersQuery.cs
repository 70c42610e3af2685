using Ixnoria.Overlord.Core.Processor;

using System.Collections.Generic;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Pobiera informacje o dłużniku, jego sprawach, organie komorniczym które procuje,
/// jego biurze komorniczym
/// </summary>
public sealed class GetDluznicySprawyInfoByIdentifiersQuery : IOverlordTask<IEnumerable<Abstractions.GetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfo>>
{
    /// <param name="pesel">PESEL Dłużnika </param>
    /// <param name="nip">NIP Dłużnika, w przypadku braku należy przekazać <see langword="null"/>  </param>
    /// <param name="regon">RegON Dłużnika, w przypadku braku należy przekazać <see langword="null"/>  </param>
    public GetDluznicySprawyInfoByIdentifiersQuery(string pesel, string nip, string regon)
    {
		(this.Pesel, this.Nip, this.Regon) = (pesel, nip, regon);
    }

    /// <inheritdoc cref="GetDluznicySprawyInfoByIdentifiersQuery(string, string, string)"/>
    public string Pesel { get; }

    /// <inheritdoc cref="GetDluznicySprawyInfoByIdentifiersQuery(string, string, string)"/>
    public string Nip { get; }

    /// <inheritdoc cref="GetDluznicySprawyInfoByIdentifiersQuery(string, string, string)"/>
    public string Regon { get; }
}
