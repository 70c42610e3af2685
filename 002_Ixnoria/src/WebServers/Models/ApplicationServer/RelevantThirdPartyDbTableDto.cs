/*
 * Lists table names in two separate groups; the class is marked serializable and both lists are
 * null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.ApplicationServer
{

  [Serializable]
  public class RelevantThirdPartyDbTableDto
  {
    public virtual List<string> KKTables { get; set; }
    public virtual List<string> KSQLTables { get; set; }
  }
}
