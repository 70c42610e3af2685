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
		/// async void returns to the caller at the first await, so the base class's task completes
		/// before the condition does and a fault here is not observed by its continuation.
		/// </summary>
		public override async void Handle(object data)
		{
			if (await _condition(data))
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
