/*
 * Declares ordered steps: AddRequiredNazwaBanku, then one required address through an
 * IAdresPolskiBuilder or an IAdresInnyBuilder, each typed with IDaneBankuBuilderAfterAdresBanku as
 * its parent; the step after the name still exposes AddRequiredNazwaBanku through inheritance.
 */
namespace Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;

using AdresPolskiBuilder;
using AdresInnyBuilder;

public interface IDaneBankuBuilder<out TParentBuilder> { IDaneBankuBuilderAfterNazwaBanku<TParentBuilder> AddRequiredNazwaBanku(string nazwaBanku); }

public interface IDaneBankuBuilderAfterNazwaBanku<out TParentBuilder> : IDaneBankuBuilder<TParentBuilder>
{
	IAdresPolskiBuilder<IDaneBankuBuilderAfterAdresBanku<TParentBuilder>> AddRequiredAdresBanku();
	IAdresInnyBuilder<IDaneBankuBuilderAfterAdresBanku<TParentBuilder>> AddRequiredAdresInny();
}
