using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.Common
{
    /// <summary>
    /// Zbiór danych tworzący ślad procesowania żądania w API na przestrzeni czasu. Zawiera informację
    /// jaki krok wykonano danej daty.
    /// </summary>
    public interface IRequestDiagnosticsStepsDataStore
    {
        /// <summary>
        /// Steps are kept in the order they were added.
        /// </summary>
        IReadOnlyCollection<IRequestDiagnosticsRecord> Steps { get; }

        /// <summary>
        /// Records the step name together with its time.
        /// </summary>
        void Add(string stepName);
    }

    /// <summary>
    /// Pojedyncze informacja dodana do <see cref="IRequestDiagnosticsStepsDataStore"/>
    /// </summary>
    public interface IRequestDiagnosticsRecord
    {
        /// <summary>
        /// Name of the step that was reached.
        /// </summary>
        string StepName { get; }
        DateTime TimeStamp { get; }
    }
}
