/*
 * Gives view models change notification and error-guarded execution. Property setters go through
 * SetProperty, which compares values and raises PropertyChanged only when the value differs. The
 * "Safe", "Perform" and "Invoke" wrappers catch exceptions and pass them to HandleException, which
 * logs them and raises ErrorOccured. InvokeSafely<T> and RaiseErrorOccured log and raise the event
 * directly, so overriding HandleException does not change them.
 */
using Ixnoria.Common.Log;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System;
using TaskEx = System.Threading.Tasks.Task;
using System.Threading.Tasks;

namespace Ixnoria.Common.Shared.Behaviours.ViewModels
{
	public abstract class ViewModelBase : INotifyPropertyChanged, IDisposable, ILoggable, Abstraction.ViewModels.IViewModelBase
	{
		public event PropertyChangedEventHandler? PropertyChanged;
		public event EventHandler<Exception>? ErrorOccured;

		/// <summary>
		/// Uses reflection over the runtime type's public properties. Each name goes through
		/// Notify, which catches separately, so a handler that throws for one property does not
		/// stop the remaining notifications.
		/// </summary>
		public virtual void Refresh()
		{
			Type type = GetType();
			var properties = type.GetProperties();
			foreach (var property in properties)
			{
				Notify(property.Name);
			}
		}

		protected virtual void HandleException(Exception ex)
		{
			this.LogError(ex);
			ErrorOccured?.Invoke(this, ex);
		}

		protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
		{
			
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		protected void OnPropertyChangedSafe([CallerMemberName] string? propertyName = null)
		{
			try
			{
				OnPropertyChanged(propertyName);
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}

		protected void InvokeSafely(Action? a)
		{
			try
			{
				a?.Invoke();
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}

		protected T? InvokeSafely<T>(Func<T> f)
		{
			try
			{
				return f();
			}
			catch (Exception ex)
			{
				this.LogError(ex);
				ErrorOccured?.Invoke(this, ex);
				return default;
			}
		}

		/// <summary>
		/// Uses the default equality comparer for T. Setting 5 over 5 returns false and raises no
		/// event.
		/// </summary>
		protected virtual bool SetProperty<T>(ref T currentValue, T newValue, [CallerMemberName] string propertyName = "")
		{
			if (EqualityComparer<T>.Default.Equals(currentValue, newValue))
				return false;

			currentValue = newValue;
			OnPropertyChanged(propertyName);
			return true;
		}

		/// <summary>
		/// The field is assigned before PropertyChanged fires. If a handler throws, the new value
		/// stays stored, but this returns false because the assignment to result never completes.
		/// </summary>
		protected virtual bool SetPropertySafe<T>(ref T currentValue, T newValue, [CallerMemberName] string propertyName = "")
		{
			var result = false;
			try
			{
				result = SetProperty<T>(ref currentValue, newValue, propertyName);
				return result;
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
			return result;
		}

		protected void Notify([CallerMemberName] string propertyName = "")
		{
			OnPropertyChangedSafe(propertyName);
		}

		/// <summary>
		/// Discards SetPropertySafe's changed flag.
		/// </summary>
		protected void AssignAndNotify<T>(ref T currentValue, T newValue, string propertyName)
		{
			SetPropertySafe(ref currentValue, newValue, propertyName);
		}

		protected void RaiseErrorOccured(Exception ex)
		{
			this.LogError(ex);
			ErrorOccured?.Invoke(this, ex);
		}

		protected void PerformSafely(Action a)
		{
			try
			{
				a();
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}

		protected T? PerformSafely<T>(Func<T> f, T? defaultWhenError = default)
		{
			try
			{
				return f();
			}
			catch (Exception ex)
			{
				HandleException(ex);
				return defaultWhenError;
			}
		}

		/// <summary>
		/// Task.Run moves fTask to the thread pool. Awaiting it surfaces faults in this catch.
		/// </summary>
		protected async Task PerformSafelyAsync(Func<Task> fTask)
		{
			try
			{
				await TaskEx.Run(fTask);
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}

		/// <summary>
		/// Unlike the other overloads, fTask starts on the caller's context without Task.Run.
		/// Exceptions it throws synchronously are caught here too.
		/// </summary>
		protected async Task<T?> PerformSafelyAsync<T>(Func<Task<T>> fTask, T? defaultWhenError = default)
		{
			try
			{
				return await fTask();
			}
			catch (Exception ex)
			{
				HandleException(ex);
				return defaultWhenError;
			}
		}

		protected async Task PerformSafelyAsync(Action a)
		{
			try
			{
				await TaskEx.Run(a);
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}

		protected async Task<T?> PerformSafelyAsync<T>(Func<T> f, T? defaultWhenError = default)
		{
			try
			{
				return await TaskEx.Run(f);
			}
			catch (Exception ex)
			{
				HandleException(ex);
				return defaultWhenError;
			}
		}

		public virtual void Dispose()
		{
			
		}
	}
}
