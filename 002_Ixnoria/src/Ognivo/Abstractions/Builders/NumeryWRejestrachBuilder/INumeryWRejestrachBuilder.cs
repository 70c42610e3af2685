using Ixnoria.Ognivo.Abstractions.Builders.AdresInnyBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.AdresPolskiBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders.NumeryWRejestrachBuilder;
/// <summary>
/// Register numbers; every method returns this builder, so entries are optional and can be
/// repeated.
/// </summary>
public interface INumeryWRejestrachBuilder<out TParentBuilder> :
    IOgnivoEntityBuilder<TParentBuilder>
{
    /// <summary>
    /// The numbers are kept as text, so leading zeros and ten- or fourteen-digit numbers are kept.
    /// </summary>
    INumeryWRejestrachBuilder<TParentBuilder> AddOptionalSimpleData(string? krs = null, string? nip = null, string? regon = null);

    /// <summary>
    /// Registers outside KRS, NIP and REGON are named by the caller together with their number.
    /// </summary>
    INumeryWRejestrachBuilder<TParentBuilder> AddOptionalInnyRejestr(string nazwaRejestru, string oznaczenie);

    IAdresPolskiBuilder<INumeryWRejestrachBuilder<TParentBuilder>> AddOptionalAdresPolski();

    IAdresInnyBuilder<INumeryWRejestrachBuilder<TParentBuilder>> AddOptionalAdresInny();
}
