using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.InitHandlers
{
	internal class ConditionalHandlerAsync : InitHandlerBase
	{
		private Func<object, Task<bool>> _condition;

		public ConditionalHandlerAsync(Func<object, Task<bool>> condition, ActionTypeEnum actionType) : base(actionType)
		{
			Initalize(condition);
		}

		public ConditionalHandlerAsync(Func<object, Task<bool>> condition, ActionTypeEnum actionType, InitializationStatusEnum status) : base(actionType, status)
		{
			Initalize(condition);
		}

		private void Initalize(Func<object, Task<bool>> condition)
		{
			_condition = condition ?? throw new ArgumentException();
		}

		/// <summary>
		/// The condition is waited on here, so the base class's task completes only after the condition
		/// does and a fault here is observed by its continuation.
		/// </summary>
		public override void Handle(object data)
		{
			if (_condition(data).GetAwaiter().GetResult())
			{
				OnSuccessHandler?.HandleWithAction();
			}
			else
			{
				// The next step gets false as its data, matching ConditionalHandler.
				OnFailHandler?.HandleWithAction(false);
			}
		}
	}
}
