/*
 * Checks which configured databases the current connection can read. Every database from
 * ContextFactory except the Slow, Urz and Temporary1 types gets a context, and each entity type in
 * its EF Core model is probed with a Find by key. The error analyzers sort the failures: missing
 * objects are grouped per database and entity, denied databases are kept by message, and other
 * exceptions are kept as they are. All three go into one DbAccessibilityResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.DataContainers.DBInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Ixnoria.TheOverlord.DAL.Vault
{
	internal static class DbPermissionsChecker
	{
		public static DbAccessibilityResult CheckPermissions()
		{
			var allDbInfos = ContextFactory.GetAllDbInfos()
				.Where(x => x.DatabaseType != EDatabaseType.Slow
				            && x.DatabaseType != EDatabaseType.Urz
				            && x.DatabaseType != EDatabaseType.Temporary1)
				.ToArray();
			var deniedDbNames = new List<string>();
			var badDbNames = new List<string>();
			var errs = new List<Exception>();
			// Per database, the entity types whose probe reported an invalid object name, each
			// with its message.
			var entTypesWithErrors = new List<(DbInfo DbInfo, (IEntityType EntityType, string ErrorMessage)[] Errors)>();

			foreach (var dbInfo in allDbInfos)
			{
				IDbContext? tempContext = null;
				var currentDbErrors = new List<(IEntityType EntityType, string ErrorMessage)>();
				IEntityType? currentEntity = null;

				try
				{
					tempContext = ContextFactory.CreateContext(dbInfo, true);
					if (tempContext is DbContext ctx)
					{
						var entTypes = ctx.Model.GetEntityTypes().ToArray();
						foreach (var entityType in entTypes)
						{
							currentEntity = entityType;
							try
							{
								// Find throws ArgumentException when the key value's type does not
								// match the entity's key, so the loop tries int, short, long and
								// DateTime in turn, and the break after Find stops at the first
								// type that is accepted. If all four are rejected, the entity
								// counts as readable.
								for (var i = 0; i < 4; i++)
								{
									try
									{
										switch (i)
										{
											case 0:
												ctx.Find(entityType.ClrType, 1);
												break;
											case 1:
												ctx.Find(entityType.ClrType, (short)1);
												break;
											case 2:
												ctx.Find(entityType.ClrType, 1L);
												break;
											case 3:
												ctx.Find(entityType.ClrType, DateTime.Now);
												break;
										}
										break;
									}
									catch (ArgumentException)
									{
									}
								}
							}
							catch (Exception ex)
							{
								// An invalid object name is recorded and probing moves on to the
								// next entity; any other error is rethrown to the outer catch,
								// which abandons the rest of this database.
								var invalidObjectNameResult = new InvalidObjectNameAnalyzer().Analyze(ex);
								if (invalidObjectNameResult.ErrorSpecified)
								{
									currentDbErrors.Add((entityType, invalidObjectNameResult.ErrorMessage));
								}
								else
								{
									throw;
								}
							}
							finally
							{
								currentEntity = null;
							}
						}
					}
					else
					{
						// Contexts that are not EF Core DbContexts cannot be probed, so only their
						// type name is noted.
						badDbNames.Add(tempContext!.GetType().FullName!);
					}
				}
				catch (Exception ex)
				{
					var deniedDbNameResult = new DeniedDbNamesAnalyzer().Analyze(ex);
					var invalidObjectNameResult = new InvalidObjectNameAnalyzer().Analyze(ex);
					// Denied access is tested first, so an error that matches both analyzers
					// counts as denied.
					if (deniedDbNameResult.ErrorSpecified)
					{
						deniedDbNames.Add(deniedDbNameResult.ErrorMessage);
					}
					else if (invalidObjectNameResult.ErrorSpecified && currentEntity != null)
					{
						// currentEntity is reset after every probe, so an error raised outside a
						// probe has no entity and is kept in errs below.
						currentDbErrors.Add((currentEntity, invalidObjectNameResult.ErrorMessage));
					}
					else
					{
						errs.Add(ex);
					}
				}
				finally
				{
					// Runs even after a failure, so entity errors found before the database was
					// abandoned are still reported.
					if (currentDbErrors.Any())
					{
						entTypesWithErrors.Add((new DbInfo(dbInfo), currentDbErrors.ToArray()));
					}
				}
			}

			// Entity types are reported by Name only.
			var result = new DbAccessibilityResult(
				entTypesWithErrors
					.Select(x => new DbInvalidObjectErrorsData(x.DbInfo, x.Errors
						.Select(y => new DbInvalidObjectError(y.EntityType.Name, y.ErrorMessage))
						.ToArray()))
					.ToArray(),
				deniedDbNames.ToArray(),
				errs.ToArray());
			return result;
		}
	}
}
