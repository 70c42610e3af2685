/*
 * Chain step whose outcome is decided by a caller-supplied predicate on the data. True starts the
 * success handler; false starts the fail handler, passing false as its data.
 */
using System;

namespace Ixnoria.Launcher.Core.InitHandlers
{
	internal class ConditionalHandler : InitHandlerBase
	{
		protected Func<object, bool> _condition;

		public ConditionalHandler(Func<object, bool> condition, ActionTypeEnum actionType) : base(actionType)
		{
			Initalize(condition);
		}

		public ConditionalHandler(Func<object, bool> condition, ActionTypeEnum actionType, InitializationStatusEnum status) : base(actionType, status)
		{
			Initalize(condition);
		}

		private void Initalize(Func<object, bool> condition)
		{
			// A null predicate is rejected at construction, so Handle never calls a null delegate.
			_condition = condition ?? throw new ArgumentException();
		}

		public override void Handle(object data)
		{
			if (_condition(data))
			{
				OnSuccessHandler?.HandleWithAction();
			}
			else
			{
				OnFailHandler?.HandleWithAction(false);
			}
		}
	}
}
