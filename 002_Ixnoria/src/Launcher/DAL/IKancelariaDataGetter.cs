/*
 * Declares reading data for a connection, returning an optional KancelariaRichData paired with an
 * EKancelariaDataStatus that names success or the kind of failure.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Launcher.Models;
using Microsoft.Data.SqlClient;
using Optional;

namespace Ixnoria.Launcher.DAL;

public enum EKancelariaDataStatus
{
	Success,
	ErrorKomornikData,
	ErrorDBParams,
	Unknown
}

public interface IKancelariaDataGetter
{
	(Option<KancelariaRichData>, EKancelariaDataStatus) GetKancelariaData(IConnectionStringData connectionStringData);
}
