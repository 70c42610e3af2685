/*
 * Builds one processed Sprawa from a downloaded RawSprawa by running a fixed chain of module
 * managers, then synergies and post-processing. A per-case diagnostics manager measures each step.
 * The basic-data module creates the Sprawa object and later modules only fill its properties, so
 * that step must come first. Between every two steps, a cancellation check on the
 * InternalOverlordToken can end processing with a null result. Whatever the outcome, the finally
 * block records diagnostics, hands them to the shared overlord diagnostics manager and reports
 * progress through the token.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.EntryPoint.Data;
using Ixnoria.TheOverlord.Log;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using Ixnoria.TheOverlord.Processing.Common.Modules;
using Ixnoria.TheOverlord.Processing.Diagnostics;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;
using Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;
using System;

namespace Ixnoria.TheOverlord.Processing.Common.MainFlow.ModulesProcessing
{
    internal class SingleSprawaProcessor : ISingleSprawaProcessor, ILoggable
    {
        public SingleSprawaProcessor(
			IModuleManager<CzynnosciData> czynnosciManager,
			IModuleManager<KosztyEgzekucyjneAllData> kosztyManager,
			IModuleManager<SwiadczenieDoWyegzekwowania> moneyFlowManager,
			IModuleManager<Sprawa> basicDataManager,
			IModuleManager<UczestnicySprawy> uczestnicyManager,
			ISynergyManager synergyManager,
			IOverlordDiagnosticsManager overlordDiagnosticsManager,
			ILogManager logManager,
			IPostProcessingManager postProcessingManager
			)
        {
			_czynnosciManager = czynnosciManager;
			_kosztyManager = kosztyManager;
			_moneyFlowManager = moneyFlowManager;
			_basicDataManager = basicDataManager;
			_uczestnicyManager = uczestnicyManager;
			_synergyManager = synergyManager;
			_overlordDiagnosticsManager = overlordDiagnosticsManager;
			_logManager = logManager;
			_postProcessingManager = postProcessingManager;
		}

		/// <summary>
		/// Returns the built Sprawa, or null when cancellation is seen at any of the seven checks.
		/// Module failures are recorded and rethrown, not returned.
		/// </summary>
		public Sprawa ProcessSprawa(RawSprawa sprawaFromDal, BuildingConfig config, InternalOverlordToken overlordToken)
		{
			int idSprawy = sprawaFromDal.Sprawa.ID;

			// The as cast yields null when GetSygnatura returns another type, and that null is
			// then passed on to diagnostics, logging and the progress report.
			SygnaturaSprawy sygnaturaSprawy = sprawaFromDal.Sprawa.GetSygnatura() as SygnaturaSprawy;

			Sprawa returnSprawa = null;

			Exception exception = null;

			// Created before the try so the finally block can always stop, extract and dispose it.
			// StartMeasuring opens the whole-case timing that StopAndAddMeasurementForEntireSprawa
			// closes.
			var diagnosticsManager = _overlordDiagnosticsManager.CreateSprawaDiagnosticsManager(idSprawy, sygnaturaSprawy);

			diagnosticsManager.StartMeasuring();

			try
			{
				// Checked before any work, so an already cancelled token leads to no module calls
				// at all. The finally block still records diagnostics and reports progress with a
				// null Sprawa.
				if (ShouldBeCancelled(overlordToken, sygnaturaSprawy, idSprawy))
				{
					return null;
				}

				// Every later module writes into this object, so a null here would make the
				// uczestnicy step fail with a NullReferenceException.
				returnSprawa = ProcessModule1SprawyTytuly(sprawaFromDal, config, diagnosticsManager);

				if (ShouldBeCancelled(overlordToken, sygnaturaSprawy, idSprawy))
				{
					return null;
				}

				ProcessModule2Uczestnicy(sprawaFromDal, config, returnSprawa, diagnosticsManager);

				if (ShouldBeCancelled(overlordToken, sygnaturaSprawy, idSprawy))
				{
					return null;
				}

				// Module 4 (money flow) runs before module 3 (costs); the sequence of calls here,
				// not the numbers in the helper names, sets the order.
				ProcessModule4MoneyFlowAkaSwiadczenia(sprawaFromDal, config, returnSprawa, diagnosticsManager);

				if (ShouldBeCancelled(overlordToken, sygnaturaSprawy, idSprawy))
				{
					return null;
				}

				ProcessModule3Koszty(sprawaFromDal, config, returnSprawa, diagnosticsManager);

				if (ShouldBeCancelled(overlordToken, sygnaturaSprawy, idSprawy))
				{
					return null;
				}

				ProcessModule5Czynnosci(sprawaFromDal, config, returnSprawa, diagnosticsManager);

				if (ShouldBeCancelled(overlordToken, sygnaturaSprawy, idSprawy))
				{
					return null;
				}

				// Synergies and post-processing run on the assembled Sprawa, after all five
				// modules have set their parts.
				ProcessSynergies(config, returnSprawa, diagnosticsManager);

				if (ShouldBeCancelled(overlordToken, sygnaturaSprawy, idSprawy))
				{
					return null;
				}

				ProcessPostProcessingStuff(config, returnSprawa, sprawaFromDal, diagnosticsManager);



				return returnSprawa;
			}
			catch (Exception e)
			{
				// The wrapper carrying the source case is used only for diagnostics and the
				// progress report. The bare throw rethrows the original exception e, not the
				// wrapper.
				exception = new ModuleProcessingException(e, sprawaFromDal.Sprawa);

				diagnosticsManager.MarkAsBrokenSprawa(exception);

				throw;
			}
			finally
			{
				// Runs on normal return, on every cancelled return and on failure, so each case
				// that enters the try leaves one diagnostics entry.
				diagnosticsManager.StopAndAddMeasurementForEntireSprawa();

				var diagnosticsData = diagnosticsManager.ExtractDiagnosticsData();

				_overlordDiagnosticsManager.AddProcessedSprawa(diagnosticsData);


				if (diagnosticsManager is IDisposable disposableManager)
				{
					disposableManager.Dispose();

				}

				// After a cancellation later than the first module, returnSprawa is already set,
				// so progress receives a partly built Sprawa while the method itself returns null.
				overlordToken.ReportProgress(idSprawy, sygnaturaSprawy, returnSprawa, exception);

				if (exception != null)
				{
					this.Log($"Sprawa ended with bad exception '{sygnaturaSprawy}' '{idSprawy}'");
				}


				// The elapsed time is measured and recorded for every case but is logged only when
				// diagnostics are enabled.
				if (config.RunDiagnostics)
				{
					this.Log($"Full processing of sprawa took [{diagnosticsData.EntireSprawaElapsedMiliseconds}] miliseconds!");
				}
			}
		}

		/// <summary>
		/// Creates the Sprawa and attaches it to the diagnostics manager before any other module
		/// runs.
		/// </summary>
		private Sprawa ProcessModule1SprawyTytuly(RawSprawa sprawaFromDal, BuildingConfig config, ISprawaDiagnosticsManager diagnosticsManager)
		{
			var sprawa = _basicDataManager.ProcessModule(sprawaFromDal, config);

			diagnosticsManager.AddMeasurement(EMeasurementType.SprawaBasicData);

			diagnosticsManager.AttachSprawa(sprawa);

			return sprawa;
		}

		private void ProcessModule2Uczestnicy(RawSprawa sprawaFromDal, BuildingConfig config, Sprawa sprawa, ISprawaDiagnosticsManager diagnosticsManager)
		{
			var uczestnicy = _uczestnicyManager.ProcessModule(sprawaFromDal, config);

			diagnosticsManager.AddMeasurement(EMeasurementType.UczestnicySprawy);

			sprawa.Uczestnicy = uczestnicy;
		}

		private void ProcessModule3Koszty(RawSprawa sprawaFromDal, BuildingConfig config, Sprawa sprawa, ISprawaDiagnosticsManager diagnosticsManager)
		{
			var koszty = _kosztyManager.ProcessModule(sprawaFromDal, config);

			diagnosticsManager.AddMeasurement(EMeasurementType.KosztyEgzekucji);

			sprawa.KosztyEgzekucyjne = koszty;
		}

		private void ProcessModule4MoneyFlowAkaSwiadczenia(RawSprawa sprawaFromDal, BuildingConfig config, Sprawa sprawa, ISprawaDiagnosticsManager diagnosticsManager)
		{
			var moneyFlow = _moneyFlowManager.ProcessModule(sprawaFromDal, config);

			diagnosticsManager.AddMeasurement(EMeasurementType.MoneyFlowData);

			sprawa.MoneyFlowData = moneyFlow;
		}

		private void ProcessModule5Czynnosci(RawSprawa sprawaFromDal, BuildingConfig config, Sprawa sprawa, ISprawaDiagnosticsManager diagnosticsManager)
		{
			var czynnosci = _czynnosciManager.ProcessModule(sprawaFromDal, config);

			diagnosticsManager.AddMeasurement(EMeasurementType.CzynnosciPismaSkanyKoperty);

			sprawa.CzynnosciData = czynnosci;
		}

		private void ProcessSynergies(BuildingConfig config, Sprawa sprawa, ISprawaDiagnosticsManager diagnosticsManager)
		{
			_synergyManager.Process(sprawa, config);

			diagnosticsManager.AddMeasurement(EMeasurementType.SynergyManager);
		}

		private void ProcessPostProcessingStuff(BuildingConfig config, Sprawa sprawa, RawSprawa sprawaFromDal, ISprawaDiagnosticsManager diagnosticsManager)
		{
			_postProcessingManager.Process(sprawa, sprawaFromDal, config.PostProcessingConfiguration);

			diagnosticsManager.AddMeasurement(EMeasurementType.Postprocessing);
		}


		/// <summary>
		/// Logs through the main-consumer log rather than this.Log, once for each check that finds
		/// cancellation pending.
		/// </summary>
		private bool ShouldBeCancelled(InternalOverlordToken token, SygnaturaSprawy sygnaturaSprawy, int idSprawy)
		{
			if (token.CancellationPending)
			{
				_logManager.LogInMainConsumer($"Sprawy processing cancelled: '{sygnaturaSprawy}' [{idSprawy}]");

				return true;
			}
			else
			{
				return false;
			}
		}

		private readonly IModuleManager<CzynnosciData> _czynnosciManager;

		private readonly IModuleManager<KosztyEgzekucyjneAllData> _kosztyManager;

		private readonly IModuleManager<SwiadczenieDoWyegzekwowania> _moneyFlowManager;

		private readonly IModuleManager<Sprawa> _basicDataManager;

		private readonly IModuleManager<UczestnicySprawy> _uczestnicyManager;

		private readonly ISynergyManager _synergyManager;
		private readonly IOverlordDiagnosticsManager _overlordDiagnosticsManager;
		private readonly ILogManager _logManager;
		private readonly IPostProcessingManager _postProcessingManager;
	}
}
