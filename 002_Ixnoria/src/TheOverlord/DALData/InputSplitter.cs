using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Configuration.ModuleSettings;
using Ixnoria.TheOverlord.DALData.Interfaces;
using System;
using System.Linq;


namespace Ixnoria.TheOverlord.DALData;

internal class InputSplitter : IInputSplitter, ILoggable
{
    static readonly int DATA_PORTION = Defaults.DOWNLOADING_DATA_PORTION;





    /// <summary>
    /// Splits the sprawy list into portions of at most DATA_PORTION so each download keeps server
    /// memory use low. With a portion of 500, 1200 sprawy give two inputs of 500 and 700, all
    /// sharing the same config.
    /// </summary>
    public InputData[] SplitInputData(InputData data)
    {
        string msg = $"IInputSplitter '{this.GetType().Name}' broke down the whole downloading task into portions containing {( data.SprawyToProcess.Length > DATA_PORTION ? $"maximally {DATA_PORTION} sprawy" : $"{data.SprawyToProcess.Length} sprawy [those are SPLIT-LESS DATA]" )}"+
                     $"in order to keep the usage of a server-side memory relatively low."+
                     $"[IInputSplitter_InputSplitter_IInputSplitter]";
        this.Log(msg);



        InputData[] result;
        // A list at or below the limit is returned as the single original input, not copied.
        if (data.SprawyToProcess.Length <= DATA_PORTION)
        {
            result = new[] { data };
        }
        else
        {
            var config = data.Config;
            var sprawyToProcess = data.SprawyToProcess;
            // A last portion shorter than half of DATA_PORTION is merged into the one before it.
            var splittedData = sprawyToProcess.SplitCollection(DATA_PORTION, mergeTittynopeWithLastFullPiece: true);

            result = splittedData
                .Select(x => new InputData(config, x))
                .ToArray();


            this.Log($"Overall, it won't be needed to struggle with {result.Length} downloading iterations.");
        }

        return result;
    }
}
