/*
 * Runs Bind on every supplied binder using a fixed pool of parallel workers that drain a shared
 * bag, then reports all binder failures together once every binder has been attempted.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Management
{
	internal class BindingManager<T_Config> where T_Config : RepositoryConfig
	{
		private static readonly int PARALLEL_THREADS_COUNT = 10;

		/// <summary>
		/// Reads data from database(s), then binds tables and its data.
		/// </summary>
		/// <param name="binders">Data load and binder instances for tables.</param>
		public void BindAllData(IEnumerable<BinderBase<T_Config>> binders)
		{
			if (binders == null)
			{
				throw new ArgumentNullException(nameof(binders));
			}

			var bag = new ConcurrentBag<BinderBase<T_Config>>(binders);
			var exceptions = new List<Exception>();
			
			// Each of the ten iterations acts as a worker that keeps taking binders until the bag
			// is empty, so binders run in no fixed order.
			Parallel.For(0, PARALLEL_THREADS_COUNT, i =>
			{
				while (true)
				{
					if (!bag.TryTake(out var item))
					{
						break;
					}

					try
					{
						item.Bind();
					}
					catch (Exception e)
					{
						// The list is not thread-safe, and several workers may fail at the same
						// time.
						lock (exceptions)
						{
							exceptions.Add(new Exception($"Error during DataBinder: {item}", e));
						}
					}
				}
			});

			if (exceptions.Any())
			{
				throw new AggregateException($"Exceptions in single {nameof(BinderBase<RepositoryConfig>)}s", exceptions);
			}
		}
	}
}
