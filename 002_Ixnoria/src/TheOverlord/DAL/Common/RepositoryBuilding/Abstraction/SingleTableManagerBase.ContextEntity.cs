/*
 * Downloads one entity table through a context from a factory, unless the include checker excludes
 * the current config, and wraps the rows in SingleTableData with an included flag. Subclasses
 * implement Download and can use the GetData helpers. These sort the requested IDs and split them
 * into groups of limited spread. Each group is fetched by a single ID, by an IN-list or by a
 * min–max range, and the combined rows are cleaned of nulls and duplicate IDs. When disposal is
 * enabled, the context is disposed only when the current round equals the maximum round.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Helpers;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction
{
	public abstract class
		SingleTableManagerBase<T_Context, T_Entity, T_Config> : SingleTableManagerBase<T_Config>
		where T_Context : DbContext
		where T_Entity : class, IDbEntity
		where T_Config : RepositoryConfig
	{
		private readonly Func<T_Context>            _contextFactory;
		private readonly IIncludeChecker<T_Entity, T_Config> _includeChecker;
		private readonly Boolean                    _disposeContext;

		/// <summary>
		/// A group with at most this many IDs is queried with an IN-list; a larger group falls back
		/// to a min–max range query.
		/// </summary>
		private static readonly Int32               MAX_ELEMENTS_FOR_WHERE_IN;
		/// <summary>
		/// Upper bound on max minus min inside one ID group, so a range query spans at most this
		/// many key values.
		/// </summary>
		private static readonly Int32               MAX_ELEMENTS_FOR_RANGE;

		static SingleTableManagerBase()
		{
			MAX_ELEMENTS_FOR_WHERE_IN = 100;
			MAX_ELEMENTS_FOR_RANGE    = 10000;
		}

		protected SingleTableManagerBase(Func<T_Context> contextFactory, IIncludeChecker<T_Entity, T_Config> includeChecker, Boolean disposeContext)
			: base(typeof(T_Entity))
		{
			_contextFactory = contextFactory;
			_includeChecker = includeChecker;
			_disposeContext = disposeContext;
		}

		public override Boolean IsIncluded
		{
			get
			{
				return _includeChecker.IsIncluded(GetConfig());
			}
		}

		public override SingleTableData DownloadIfIncluded()
		{
			// The typed out value is discarded; the returned object is the same one.
			return DownloadIfIncluded(out var iDontCare);
		}

		public SingleTableData DownloadIfIncluded(out SingleTableData<T_Entity> downloadedData)
		{
			var config = GetConfig();

			if (_includeChecker.IsExcluded(config))
			{
				// Excluded tables get a null payload with the flag false, and no context is
				// created.
				return (downloadedData = new SingleTableData<T_Entity>(null, false));
			}

			T_Context context = default;
			try
			{
				var diagnostics = DiagnosticsStopWatch.StartNewIfActive(GetRepository());
				// If no factory was given, Download receives a null context.
				context = _contextFactory?.Invoke();
				var download    = Download(context);
				diagnostics.SaveMeasurementIfActiveAndStop(download);

				CheckUsedDependencies();

				return (downloadedData = new SingleTableData<T_Entity>(download, true));
			}
			catch (Exception ex)
			{
				throw new Exception($"{nameof(DownloadIfIncluded)} {GetType().Name}", ex);
			}
			finally
			{
				// The context stays open until the last round, so disposal depends on the round
				// counter, not on each call.
				if (_disposeContext && GetCurrentRoundNumber() == GetMaxRoundNumber())
				{
					context?.Dispose();
				}
			}
		}

		protected abstract T_Entity[] Download(T_Context context);

		protected T_Entity[] GetDataByPrimaryKey(int[] ids, DbSet<T_Entity> set)
		{
			// The range getter loads every row between min and max, then joins with the full ids
			// array to keep only requested rows.
			var download = GetData(ids, set, (context, id) => context.Where(x => x.ID == id).ToArray(), (context, min, max) => context.Where(x => x.ID >= min && x.ID <= max).ToArray().Join(ids, x => x.ID, y => y, (x, y) => x).ToArray(), (context, x) => context.Where(y => x.Contains(y.ID)).ToArray());

			return download;
		}

		protected T_Entity[] GetDataByIdSpraw(int[] ids, DbSet<T_Entity> set)
		{
			var download = GetDataByIdSpraw<T_Entity>(ids, set);

			return download;
		}

		protected T_AnyEntity[] GetDataByIdSpraw<T_AnyEntity>(int[] ids, IQueryable<T_AnyEntity> set)
			where T_AnyEntity : class, IDbEntity
		{
			// IdSprawy is nullable, so the join key is cast to int? and the IN-list uses .Value.
			var download = GetData(ids, set, (context, id) => context.Where(x => ((ISprawaLinkable)x).IdSprawy == id).ToArray(), (context, min, max) => context.Where(x => ((ISprawaLinkable)x).IdSprawy >= min && ((ISprawaLinkable)x).IdSprawy <= max).ToArray().Join(ids, x => ((ISprawaLinkable)x).IdSprawy, y => (int?)y, (x, y) => x).ToArray(), (context, x) => context.Where(y => x.Contains(((ISprawaLinkable)y).IdSprawy.Value)).ToArray());

			return download;
		}

		protected T_Entity[] GetData(int[] ids, IQueryable<T_Entity> set, Func<IQueryable<T_Entity>, int, T_Entity[]> getterByOneID, Func<IQueryable<T_Entity>, int, int, T_Entity[]> getterByRange, Func<IQueryable<T_Entity>, int[], T_Entity[]> getterByCollection)
		{
			var download = GetData<T_Entity>(ids, set, getterByOneID, getterByRange, getterByCollection);

			return download;
		}

		protected T_AnyEntity[] GetData<T_AnyEntity>(
			Int32[] ids,
			IQueryable<T_AnyEntity>
				set,
			Func<IQueryable<T_AnyEntity>, Int32, T_AnyEntity[]>
				getterByOneID,
			Func<IQueryable<T_AnyEntity>, Int32, Int32, T_AnyEntity[]>
				getterByRange,
			Func<IQueryable<T_AnyEntity>, Int32[], T_AnyEntity[]>
				getterByCollection
		)
			where T_AnyEntity : class, IDbEntity
		{
			var result = new List<T_AnyEntity>();

			var portion = SplitAndGroup(ids, MAX_ELEMENTS_FOR_RANGE);

			foreach (var arr in portion)
			{
				T_AnyEntity[] currentGoal;
				if (arr.Length == 0)
				{
					// An empty group only arises when SplitAndGroup was given null or no IDs.
					currentGoal = Array.Empty<T_AnyEntity>();
				}
				else if (arr.Length == 1)
				{
					var id = arr.Single();
					currentGoal = getterByOneID(set, id);
				}
				else if (arr.Length <= MAX_ELEMENTS_FOR_WHERE_IN)
				{
					currentGoal = getterByCollection(set, arr);
				}
				else
				{
					var min = arr.Min();
					var max = arr.Max();

					currentGoal = getterByRange(set, min, max);
				}

				result.AddRange(currentGoal);
			}

			// Nothing fetched returns early, skipping the null and duplicate filtering.
			if (!result.Any())
			{
				return Array.Empty<T_AnyEntity>();
			}

			// Groups never share IDs, but repeated input IDs can still return repeated rows, so
			// the rows are deduplicated on ID here.
			var distinct = result.Where(x => x != null).DistinctByID(x => x.ID).ToArray();

			return distinct;
		}

		protected Int32[][] SplitAndGroup(IEnumerable<Int32> arr, Int32 maxLength)
		{
			if (arr == null || arr.Count() <= 0)
			{
				// One empty group, so GetData runs its loop once and yields nothing.
				return new[] {new Int32[0]};
			}

			var sorted = arr.OrderBy(x => x).ToArray();

			var lengthSum = 0;
			var buffer    = new List<Int32>();
			var result    = new List<Int32[]>();
			for (var i = 0; i < sorted.Length; i++)
			{
				// The gaps between neighbours add up to max minus min of the current group; equal
				// IDs add 0 and stay together.
				var currentRange = i > 0
					? sorted[i] - sorted[i - 1]
					: 0;

				var currentSum = lengthSum + currentRange;

				if (currentSum <= maxLength)
				{
					lengthSum += currentRange;
					buffer.Add(sorted[i]);
				}
				else
				{
					result.Add(buffer.ToArray());
					// Example with maxLength 10000 and IDs {5,1,3,20050}: the gaps 0, 2 and 2 sum
					// to 4. Adding 20045 makes 20049, so [1,3,5] is flushed and [20050] starts a
					// new group with the sum reset to 0.
					lengthSum = 0;
					buffer.Clear();
					buffer.Add(sorted[i]);
				}
			}

			if (buffer.Any())
			{
				result.Add(buffer.ToArray());
			}

			var arrays = result.ToArray();

			return arrays;
		}
	}
}
