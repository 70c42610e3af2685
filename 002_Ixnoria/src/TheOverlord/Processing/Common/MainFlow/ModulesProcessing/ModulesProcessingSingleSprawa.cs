/*
 * Runs one sprawa through the single-sprawa processor and turns any exception into a failed result
 * instead of letting it escape. While it runs, the current thread is named after the sprawa's
 * sygnatura and ID. When config.SplitLogs is set, the sprawa is registered with the log manager
 * before processing. The finally block then writes the sygnatura|ID line and a success or failure
 * banner and calls FinishSprawa, so every registration is paired with a finish even when
 * processing throws.
 */
using System;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Exceptions;
using Ixnoria.TheOverlord.Log;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.MainFlow.ModulesProcessing
{
    internal class ModulesProcessingSingleSprawa : IModulesParallelProcessingSingleSprawa, ILoggable
    {
        private readonly ISingleSprawaProcessor _singleSprawaProcessor;
        private readonly ILogManager _logManager;

        public ModulesProcessingSingleSprawa(ISingleSprawaProcessor singleSprawaProcessor, ILogManager logManager)
        {
            _singleSprawaProcessor = singleSprawaProcessor;
            _logManager = logManager;
        }
        
        public ModulesProcessingSingleSprawaResult ProcessSingleSprawa(RawSprawa sprawa, BuildingConfig config, 
            InternalOverlordToken overlordToken)
        {
            const string ASCII_ART_SUCCESS =
@"
  _       ________  __   ____________________________
 | |     / / ____/ / /  / ____/ ____/ ___/ ___/ ____/
 | | /| / / __/   / /  / /   / __/  \__ \\__ \/ __/   
 | |/ |/ / /___  / /  / /___/ /___ ___/ /__/ / /___   
 |__/|__/_____(_)_/   \____/_____//____/____/_____(_)  
                                        
";

            const string ASCII_ART_FAIL =
@"

______ ___    _____ __     
/ ____//   |  /  _// /     
/ /_   / /| |  / / / /      
/ __/  / ___ |_/ / / /___   
/_/    /_/  |_/___//_____/   
                                    
";
            
            // Starts true and is cleared only in the catch block, so the finally block can tell
            // which banner to write after either return has already been chosen.
            bool success = true;
            try
            {
                this.SetThreadName($"{sprawa.Sprawa.GetSygnatura()}|{sprawa.Sprawa.ID}");
                if (config.SplitLogs)
                {
                    // Registering here and finishing in the finally block brackets everything
                    // ProcessSprawa does, whether it returns or throws.
                    _logManager.RegisterSprawa(sprawa.Sprawa.ID, sprawa.Sprawa.GetSygnatura() as SygnaturaSprawy);
                    this.Log($"{sprawa.Sprawa.GetSygnatura()}|{sprawa.Sprawa.ID}" + Environment.NewLine);
                }
                
                var result = _singleSprawaProcessor.ProcessSprawa(sprawa, config, overlordToken);
                return new ModulesProcessingSingleSprawaResult(result);
            }
            catch (Exception e)
            {
                success = false;
                if (config.SplitLogs)
                    this.LogError(e);
                // Wrapping the original exception together with the sprawa lets the caller report
                // which sprawa broke. The error itself is logged here only when SplitLogs is on.
                return new ModulesProcessingSingleSprawaResult(new BrokenSprawaException(sprawa.Sprawa, e));
            }
            finally
            {
                if (config.SplitLogs)
                {
                    this.Log($"{sprawa.Sprawa.GetSygnatura()}|{sprawa.Sprawa.ID}");
                    this.Log(success ? ASCII_ART_SUCCESS : ASCII_ART_FAIL);
                    _logManager.FinishSprawa();
                }
                // Runs on every exit path, so the thread carries no stale sprawa name into
                // whatever it runs next.
                this.ClearThreadName();
            }
        }
    }
}
