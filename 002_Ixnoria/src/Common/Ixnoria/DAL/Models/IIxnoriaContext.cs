using Ixnoria.Common.Ixnoria.DAL.Contexts;

namespace Ixnoria.Common.Ixnoria.DAL.Models;

/// <summary>
/// The whole Ixnoria database: every table group of the contexts it extends.
/// </summary>
public interface IIxnoriaContext : ILauncherContext, IDiagnosticContext, IEPUContext, IIxnoriaHistoryContext, ISmartSMSContext, ISmartSMS2Context, IKRZContext, ICommonDataContext, IZusillaContext, IIxnoriaOgnivoDbContext, IPocztaPolskaPrzesylkaDbContext
{
}
