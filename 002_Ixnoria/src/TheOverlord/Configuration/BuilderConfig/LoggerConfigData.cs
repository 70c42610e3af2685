using Ixnoria.Common.Log;
using Ixnoria.Common.Log.Encryption;
using Ixnoria.Common.Log.Interfaces;
using Ixnoria.TheOverlord.EntryPoint.Interfaces;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Configuration.BuilderConfig
{
    /// <summary>
    /// Logging options for one run: which consumers to pause, the general handler and the per-path
    /// handler factory. The flags decide what is kept or removed once the run ends.
    /// </summary>
    public class LoggerConfigData
    {
        /// <summary>
        /// Logi aktywne na sesji, które należy wstrzymać na czas tworzenia specjalnego zestawu: logów dotyczących konkretnej ścieżki
        /// </summary>
        public IEnumerable<ILogConsumer> LogConsumersToPause { get; set; }

        /// <summary>
        /// Domyślny handler logów, nie dotyczących operacji na konkretnej ścieżce
        /// </summary>
        public ILogHandler GeneralLogsHandler { get; set; }

        /// <summary>
        /// Handler logów dotyczących scieżki
        /// </summary>
        public ISprawaLogWriterFactory SingleSprawaHandlerFactory { get; set; }

        /// <summary>
        /// Na koniec usuwać tworzony konsument i handler i przywracać poprzedni stan i <see cref="LogConsumersToPause"/>?
        /// </summary>
        public bool UseDefaultLogHandler { get; set; } = true;

        /// <summary>
        /// Czy dodawać wszystkie poprzednie logi włącznie z tymi, które nie dotyczyły operacji na konkretnej ścieżce?
        /// <br />
        /// <br />
        /// Na koniec nie usuwać loga aktywnego.
        /// </summary>
        public bool AppendLogsForSprawy { get; set; } = false;

        /// <summary>
        /// Stays null unless set, so a run uses no external certificate by default.
        /// </summary>
        public IxnoriaLogCertificate ExternalCertificate { get; set; } = null;

        /// <summary>
        /// 2024-05-06 : na sesję MM dodaję jeszcze dodatkowo logi w formacie SQL jak gdyby to było MD
        /// </summary>
        public bool AddPlainLogsIfNoDefaultLogHandler { get; set; } = false;
    }
}
