/*
 * Base of a chain of initialization steps. Each step holds a success successor and a fail
 * successor and starts one of them from its Handle. HandleWithAction logs and announces the step,
 * reports its status unless that status is None, then runs Handle on a thread-pool task. A fault
 * is logged and reported through UnhandledException. JustAction announces the step without running
 * Handle.
 */
using System;
using System.Threading.Tasks;

using Ixnoria.Common.Log;

namespace Ixnoria.Launcher.Core.InitHandlers
{
	public abstract class InitHandlerBase : ILoggable
	{
		public event Action<ActionTypeEnum> ActionStarted;
		public event Action<InitializationStatusEnum> StatusChanged;
		public event Action<InitHandlerBase> UnhandledException;

		public ActionTypeEnum ActionType { get; set; }
		public InitializationStatusEnum Status { get; set; }

		public InitHandlerBase OnSuccessHandler { get; set; }
		public InitHandlerBase OnFailHandler { get; set; }

		protected InitHandlerBase(ActionTypeEnum actionType)
		{
			this.ActionType = actionType;
		}

		protected InitHandlerBase(ActionTypeEnum actionType, InitializationStatusEnum status)
		{
			this.ActionType = actionType;
			this.Status = status;
		}

		public void SetHandlers(InitHandlerBase onSuccessHandler, InitHandlerBase onFailHandler)
		{
			this.OnSuccessHandler = onSuccessHandler;
			this.OnFailHandler = onFailHandler;
		}

		public virtual void HandleWithAction(object data = null)
		{
			InvokeActionStarted();

			if(Status != InitializationStatusEnum.None)
			{
				StatusChanged?.Invoke(Status);
			}

			// This returns before Handle finishes. Successors are started from inside Handle, so
			// the chain advances on pool threads, one task per step.
			Task.Run(() => Handle(data))
					.ContinueWith((t) =>
					{
						if (t.IsFaulted)
						{
							this.LogError(t.Exception, nameof(HandleWithAction));
							InvokeUnhandledException();
						}
					});
		}

		public virtual void JustAction(object data = null)
		{
			InvokeActionStarted();

			if (Status != InitializationStatusEnum.None)
			{
				StatusChanged?.Invoke(Status);
			}
		}

		protected void InvokeActionStarted()
		{
			this.Log($"{this.GetType().Name} started: Action - {ActionType}, Status - {Status}", 
				nameof(HandleWithAction));

			ActionStarted?.Invoke(ActionType);
		}

		protected void InvokeUnhandledException()
		{
			UnhandledException?.Invoke(this);
		}

		public abstract void Handle(object data);
	}
}
