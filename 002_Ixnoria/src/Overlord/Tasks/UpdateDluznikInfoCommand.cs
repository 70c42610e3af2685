using Ixnoria.Overlord.Core.Processor;
using System;

namespace Ixnoria.Overlord.Tasks
{
    /// <summary>
    /// Informacje o dłużniku
    /// </summary>
    public sealed class UpdateDluznikInfoCommand : IOverlordTask<Void>
    {
        private readonly int _idDluznika;
        /// <summary>
        /// The type is non-nullable, so default(DateTime) still reaches the handler as a value that
        /// looks like a date.
        /// </summary>
        private readonly DateTime _dataZgonu;
        /// <summary>
        /// This is the only mutable field; every other value is fixed once the constructor runs.
        /// </summary>
        private bool _updateDataZgonuInAllSprawyDluznika = false;

        /// <param name="dataZgonu">tolerancja na twardy nullability koładu to zło więc jakby co to wyżej powinien być sprawdzany exc</param>
        public UpdateDluznikInfoCommand(DateTime dataZgonu, int idDluznika, bool updateDataZgonuInAllSprawyDluznika)
        {
            _dataZgonu = dataZgonu;
            _idDluznika = idDluznika;
            UpdateDataZgonuInAllSprawyDluznika = updateDataZgonuInAllSprawyDluznika;
        }

        public int IdDluznika => _idDluznika;
        public DateTime DataZgonu => _dataZgonu;

        /// <summary>
        /// Code holding the command can change this after construction, so a handler should read it
        /// when it runs.
        /// </summary>
        public bool UpdateDataZgonuInAllSprawyDluznika
        {
            get => _updateDataZgonuInAllSprawyDluznika;
            set => _updateDataZgonuInAllSprawyDluznika = value;
        }
    }
}
