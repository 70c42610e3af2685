using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Ixnoria.DAL.Models.Entity;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts;

public class NpgsqlIxnoriaContext : IxnoriaContext
{
    #region Constructors
    public NpgsqlIxnoriaContext() { }
    /// <summary>
    /// Options are typed to the base IxnoriaContext, so they pass straight to its constructor.
    /// </summary>
    public NpgsqlIxnoriaContext(DbContextOptions<IxnoriaContext> options) : base(options) { }
    #endregion
}
