/*
 * Maps the DodatkoweDaneOsob entity for Entity Framework Core so that only one of its two TypOsoba
 * properties is mapped, chosen by a flag given at construction.
 */
using System;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

internal class DodatkoweDaneOsobConfiguration : IContextConfiguration<DodatkoweDaneOsob>
{
  private readonly Func<bool> _dodatkoweDaneOsobTypOsobaIsInt;

  public DodatkoweDaneOsobConfiguration(Func<bool> dodatkoweDaneOsobTypOsobaIsInt)
  {
    _dodatkoweDaneOsobTypOsobaIsInt = dodatkoweDaneOsobTypOsobaIsInt;
  }

  public void Configure(EntityTypeBuilder<DodatkoweDaneOsob> entityBuilder)
  {
    // The delegate is called inside Configure, not in the constructor, so its answer at
    // model-building time decides; true keeps TypOsobaInt mapped.
    if (_dodatkoweDaneOsobTypOsobaIsInt())
    {
      entityBuilder.Ignore(pD => pD.TypOsoba);
    }
    else
    {
      entityBuilder.Ignore(pD => pD.TypOsobaInt);
    }
  }
}
