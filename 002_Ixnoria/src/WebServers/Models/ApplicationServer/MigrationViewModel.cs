/*
 * Pairs a migration script with the database provider it is meant for.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
  public class MigrationViewModel
  {
    public MigrationViewModel(EDBProvider provider, string script)
    {
      // Takes the UTC time at construction, not the script's own time; the setter can overwrite
      // it.
      Timestamp = DateTime.UtcNow;
      Provider = provider;
      Script = script;
    }

    public EDBProvider Provider { get; set; }
    public string Script { get; set; }
    public DateTime Timestamp { get; set; }
  }
}
