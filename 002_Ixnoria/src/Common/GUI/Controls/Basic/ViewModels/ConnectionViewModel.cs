/*
 * Presents one connection to the UI in one of two modes. Built without arguments, its properties
 * are settable and kept in local fields, and a click builds a new ConnectionData from them. Built
 * with a ConnectionData, five properties read through to that object, every setter throws, its
 * DataChanged event re-raises those five notifications, and a click passes that same instance on.
 * Either way, the clicked data reaches subscribers through OnConnectionClicked.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.Launcher;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Common.Shared.DataContainers;
using System;

namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels
{
    public class ConnectionViewModel : ViewModelBase, IConnectionData
    {
        private ConnectionData _connectionData;
        private bool _isConnectionOk;
        private string _connectionName;
        private string _address;
        private string _problemHeader;
        private string _problemHint;
        private string _dbType;
        private string _programType;

        public event Action<ConnectionData> OnConnectionClicked;
        public Command ConnectionClickCommand { get; private set; }
        public bool IsConnectionOk
        {
            get
            {
                // When data is provided its value is used; the local field is used only in the
                // parameterless mode, where the provided data is null.
                return _connectionData?.IsConnectionOk ?? _isConnectionOk;
            }
            set
            {
                ThrowExceptionIfWrongUsage();

                _isConnectionOk = value;
                OnPropertyChanged(nameof(IsConnectionOk));
            }
        }

        public string ConnectionName
        {
            get
            {
                return _connectionData?.ConnectionName ?? _connectionName;
            }
            set
            {
                ThrowExceptionIfWrongUsage();

                _connectionName = value;
                OnPropertyChanged(nameof(ConnectionName));
            }
        }

        public string Address
        {
            get
            {
                return _connectionData?.Address ?? _address;
            }
            set
            {
                ThrowExceptionIfWrongUsage();

                _address = value;
                OnPropertyChanged(nameof(Address));
            }
        }

        public string ProblemHeader
        {
            get
            {
                return _connectionData?.ProblemHeader ?? _problemHeader;
            }
            set
            {
                ThrowExceptionIfWrongUsage();

                _problemHeader = value;
                OnPropertyChanged(nameof(ProblemHeader));
            }
        }

        public string ProblemHint
        {
            get
            {
                return _connectionData?.ProblemHint ?? _problemHint;
            }
            set
            {
                ThrowExceptionIfWrongUsage();

                _problemHint = value;
                OnPropertyChanged(nameof(ProblemHint));
            }
        }

        /// <summary>
        /// DbType and ProgramType always come from local fields, even when data is provided, and
        /// DataChanged does not refresh them.
        /// </summary>
        public string DbType
        {
            get
            {
                return _dbType;
            }
            set
            {
                ThrowExceptionIfWrongUsage();

                _dbType = value;
                OnPropertyChanged(nameof(DbType));
            }
        }

        public string ProgramType
        {
            get
            {
                return _programType;
            }
            set
            {
                ThrowExceptionIfWrongUsage();

                _programType = value;
                OnPropertyChanged(nameof(ProgramType));
            }
        }

        public void ConnectionClickAction(object? o)
        {
            InvokeSafely(() =>
            {               
                // An argument that is not a ConnectionData reaches handlers as null.
                OnConnectionClicked?.Invoke(o as ConnectionData);
            });
        }

        public ConnectionViewModel()
        {
            _connectionData = null;
            ConnectionClickCommand = new Command(ClickWithOwnData, () => true);
        }

        public ConnectionViewModel(
            ConnectionData connectionData,
            EDBProvider dbType,
            EMelnotor? programType = null)
        {
            // The data must still be null here so that the DbType and ProgramType setters below
            // pass ThrowExceptionIfWrongUsage. Assigning it before them would make this
            // constructor throw.
            _connectionData = null;
            ConnectionClickCommand = new Command(ClickWithProvidedData, () => true);

            // Any provider other than SQLServer is shown as "POSTGRES".
            DbType = dbType == EDBProvider.SQLServer ? "SQL" : "POSTGRES";

            if (programType.HasValue)
            {
                // Any program type other than KomornikSQL becomes "BASIC". When none is given,
                // ProgramType stays null.
                ProgramType = programType == EMelnotor.KomornikSQL ? "KS" : "BASIC";
            }

            // A null argument throws ArgumentNullException, but only after DbType and ProgramType
            // have been set.
            this._connectionData = connectionData ?? throw new ArgumentNullException(nameof(connectionData));
            _connectionData.DataChanged += ConnectionData_DataChanged;
        }

        /// <summary>
        /// Only the five properties that read through to the provided data are re-announced.
        /// </summary>
        private void ConnectionData_DataChanged()
        {
            OnPropertyChanged(nameof(IsConnectionOk));
            OnPropertyChanged(nameof(ConnectionName));
            OnPropertyChanged(nameof(Address));
            OnPropertyChanged(nameof(ProblemHeader));
            OnPropertyChanged(nameof(ProblemHint));
        }

        /// <summary>
        /// Every setter calls this first, so in provided-data mode no local field changes and no
        /// notification is raised.
        /// </summary>
        private void ThrowExceptionIfWrongUsage()
        {
            if (_connectionData != null)
            {
                throw new InvalidOperationException("When connection data is provided, then overriding must be disabled.");
            }
        }

        private void ClickWithOwnData(object? o)
        {
            // Each click builds a fresh ConnectionData from ConnectionName and passes this view
            // model to its Refresh. The command parameter is ignored.
            var connectionData = new ConnectionData(ConnectionName);
            connectionData.Refresh(this);
            ConnectionClickAction(connectionData);
        }

        private void ClickWithProvidedData(object? o)
        {
            ConnectionClickAction(_connectionData);
        }
    }
}
