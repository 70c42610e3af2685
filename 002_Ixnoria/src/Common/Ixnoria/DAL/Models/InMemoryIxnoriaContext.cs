/*
 * Configures an in-memory Entity Framework Core database with lazy-loading proxies and sensitive
 * data logging. On the first configuration in the process, it also hooks into the diagnostic
 * listener system. DbContextDiagnosticObserver watches every listener as it appears, picks out
 * Entity Framework Core's own listener, and attaches one DbContextLazyLoadObserver to it. That
 * observer writes each diagnostic event to the project log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Ixnoria.Common.Log;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Ixnoria.Common.Ixnoria.DAL.Models
{
	public class InMemoryIxnoriaContext : IxnoriaContext
	{
		/// <summary>
		/// Static, so the diagnostic subscription is made once per process, not once per context
		/// instance.
		/// </summary>
		private static bool _wasSubscribed;

		protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
		{
			// Options already supplied by the caller win, and in that case neither the in-memory
			// setup nor the diagnostic hook runs.
			if (optionsBuilder.IsConfigured)
			{
				return;
			}

			if (_wasSubscribed == false)
			{
				_wasSubscribed = true;
				DiagnosticListener.AllListeners.Subscribe(new DbContextDiagnosticObserver());
			}

			optionsBuilder
				.EnableSensitiveDataLogging()
				.UseLazyLoadingProxies()
				.UseInMemoryDatabase("HOW-I-MET-YOUR-MOTHER-BCHMM-KURIERKA");
		}
	}

	internal class DbContextDiagnosticObserver : IObserver<DiagnosticListener>
	{
		private readonly DbContextLazyLoadObserver LazyLoadObserver;

		public void OnCompleted()
		{
			// NOP
		}

		public void OnError(Exception error)
		{
			// NOP
		}

		public void OnNext(DiagnosticListener listener)
		{

			// Only Entity Framework Core's listener is observed; all other listeners are ignored.
			if (listener.Name == DbLoggerCategory.Name)
			{
				listener.Subscribe(LazyLoadObserver);
			}
		}

		public DbContextDiagnosticObserver()
		{
			LazyLoadObserver = new DbContextLazyLoadObserver();
		}
	}

	internal class DbContextLazyLoadObserver : IObserver<KeyValuePair<string, object>>, ILoggable
	{
		public void OnCompleted()
		{
			// NOP
		}

		public void OnError(Exception error)
		{
			// NOP
		}

		public void OnNext(KeyValuePair<string, object> @event)
		{
			// Each event is logged as its name followed by its payload's string form.
			this.Log($"{@event.Key}: {@event.Value}");
		}
	}
}
