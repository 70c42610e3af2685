/*
 * Picks, for a requested provider type, the one registered connection factory whose DbProviderType
 * matches. It rejects an unspecified type and reports separately whether no factory or several
 * factories match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Connection.Services;

namespace Ixnoria.Overlord.DAL.Connection {
  internal class DbConnectionFactoryProvider : IDbConnectionFactoryProvider {
    private readonly IDbConnectionFactory[] _dbConnFactories;

    public DbConnectionFactoryProvider (IEnumerable<IDbConnectionFactory> dbConnFactories) {
      _dbConnFactories = dbConnFactories.ToArraySafe ();
    }

    public IDbConnectionFactory ProvideDbConnectionFactory (EDbProviderType dbProviderType) {
      if (! dbProviderType.IsSpecified ())
        throw new InvalidOperationException (Resources.UnspecifiedConnectionFactoryMsg + dbProviderType);

      var matchingFactories = _dbConnFactories.Where (x => x.DbProviderType == dbProviderType)
                                              .ToArray ();

      // For example, two factories registered for the same provider type give the
      // ambiguous-provider exception, not the first match.
      switch (matchingFactories.Length) {
        case 1: {
          return matchingFactories.Single ();
        }
        case 0:
          throw new NotSupportedException (Core.Configuration.Resources.DbProviderNotSupportedMsg + dbProviderType);
        default:
          throw new NotSupportedException (Core.Configuration.Resources.DbProviderAmbiguousMsg + dbProviderType);
      }
    }
  }
}
