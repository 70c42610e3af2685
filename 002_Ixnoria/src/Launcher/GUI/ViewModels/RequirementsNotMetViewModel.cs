/*
 * Checks this machine against fixed minimum hardware and software requirements and exposes the
 * results as labels and shortage flags for binding. The constructor sets the required values, then
 * runs the RAM, CPU, disk, screen and Windows checks, each wrapped so that one failure is logged
 * and the others still run. It then publishes a summary to the computer parameters state. The
 * database version flag starts from configuration and is later updated from database parameter
 * broadcasts. Most readings come from WMI queries built by GetManagementObjectCollection.
 */
using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.Principal;
using System.Windows;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Models;
using Ixnoria.Utils;
using Optional;
using FileMode = System.IO.FileMode;

namespace Ixnoria.Launcher.GUI.ViewModels
{
    partial class RequirementsNotMetViewModel : InitViewModelBase, ILoggable
    {
        /// <summary>
        /// Backing field for DatabaseVersionShortage, the only property here whose setter goes
        /// through SetProperty.
        /// </summary>
        private bool _databaseVersionShortage;

        public event Action OnButtonClose;

        public Command ButtonCloseCommand { get; private set; }

        /// <summary>
        /// True when any check fails, including the screen resolution check.
        /// </summary>
        public bool AnyError
            => AnyErrorExceptGPU || GpuShortage;

        /// <summary>
        /// Both this and AnyError are published, so the screen check can be reported apart from the
        /// rest.
        /// </summary>
        public bool AnyErrorExceptGPU
            => CpuShortage || RamShortage || HddShortage || WinShortage || DatabaseVersionShortage;

        public long RamAvailable { get; private set; }

        /// <summary>
        /// Integer division truncates toward zero: 17179869183 bytes shows as "15 GB", not 16.
        /// </summary>
        public string RamAvailableLabel 
            => $"{(RamAvailable / 1024 / 1024 / 1024)} GB";

        public long RamNeeded { get; private set; }

        public string RamNeededLabel 
            => $"{(RamNeeded / 1024 / 1024 / 1024)} GB";

        public bool RamShortage 
            => RamAvailable < RamNeeded;

        public long CpuSpeed { get; private set; }

        public long CpuCores { get; private set; }

        /// <summary>
        /// Clock speed times logical processors; it is not used by CpuShortage, which compares only
        /// WMI scores.
        /// </summary>
        public long CpuAvailableTotalSpeed 
            => CpuSpeed * CpuCores;

        public string CpuAvailableName { get; private set; }

        public string CpuAvailableLabel1
            => CpuAvailableName;

        public string CpuAvailableLabel2
            => $"({CpuAvailableScore:n0} pkt.)";

        public float CpuNeededSpeed { get; private set; }

        public string CpuNeededLabel1 => "Wymagany Procesor";

        public string CpuNeededLabel2
            => $"({CpuNeededScore} pkt.)";

        public float CpuNeededScore { get; private set; }

        public float CpuAvailableScore { get; private set; }

        /// <summary>
        /// If CheckCpu1 fails, the score stays 0, which is below the required 7, so a failed check
        /// counts as a shortage.
        /// </summary>
        public bool CpuShortage 
            => CpuAvailableScore < CpuNeededScore;

        public long HddAvailable { get; private set; }

        public string HddAvailableLabel 
            => $"{(HddAvailable / 1024 / 1024 / 1024)} GB";

        public long HddNeeded { get; private set; }

        public string HddNeededLabel 
            => $"{(HddNeeded / 1024 / 1024 / 1024)} GB";

        public bool HddShortage 
            => HddAvailable < HddNeeded;

        public long GpuAvailableWidth { get; private set; }

        public long GpuAvailableHeight { get; private set; }

        public string GpuAvailableLabel 
            => $"{GpuAvailableWidth}px x {GpuAvailableHeight}px";

        public long GpuNeededWidth { get; private set; }

        public long GpuNeededHeight { get; private set; }

        public string GpuNeededLabel 
            => $"{GpuNeededWidth}px x {GpuNeededHeight}px";

        /// <summary>
        /// Either dimension short is enough: 2560x1000 fails against 1920x1080.
        /// </summary>
        public bool GpuShortage 
            => GpuAvailableWidth < GpuNeededWidth || GpuAvailableHeight < GpuNeededHeight;

        public Version WinAvailable { get; private set; }

        public string WinAvailableLabel { get; private set; }

        public Version WinNeeded { get; private set; }

        public string WinNeededLabel 
            => "Windows 10/11";

        /// <summary>
        /// Version comparison is component-wise, so 10.0.19045 is not below 10.0.
        /// </summary>
        public bool WinShortage => WinAvailable < WinNeeded;

        public bool DatabaseVersionShortage
        {
            get => _databaseVersionShortage;
            private set => SetProperty(ref _databaseVersionShortage, value);
        }

        /// <summary>
        /// Queries the WMI class whose name EnumExt.Description returns for the key. The context
        /// asks for the 64-bit provider and sets directRead.
        /// </summary>
        private ManagementObjectCollection GetManagementObjectCollection(KeyEnum keyEnum)
        {
            var scope = new ManagementScope();
            scope.Options.Context.Add("__ProviderArchitecture", 64);
            scope.Options.Context.Add("directRead", true);

            var query = new ObjectQuery($"SELECT * FROM {EnumExt.Description(keyEnum)}");
            var searcher = new ManagementObjectSearcher(scope, query);

            return searcher.Get();
        }

        private void CheckRam()
        {
            var collection = GetManagementObjectCollection(KeyEnum.Win32_PhysicalMemory);

            // On failure RamAvailable stays 0, which RamShortage reports as a shortage.
            if (collection == null || collection.Count == 0)
            {
                this.LogWarning("Ram check failed", "Collection was null or has been empty.", GetType().Name);
                return;
            }

            long result = 0;

            // Sums the Capacity of every memory module; modules with a null or unparsable value
            // are skipped. Two 4 GiB modules give 8589934592 bytes, which meets the 8 GiB minimum.
            foreach (ManagementObject memory in collection)
            {
                var val = memory.GetPropertyValue("Capacity");
                if (val != null) 
                    if (long.TryParse(val.ToString(), out var singleStick))
                        result += singleStick;
            }

            RamAvailable = result;
        }

        private void CheckCpu1()
        {
            var collection = GetManagementObjectCollection(KeyEnum.Win32_WinSAT);

            if (collection == null || collection.Count == 0)
            {
                this.LogWarning("Cpu check failed", "Collection was null or has been empty.", GetType().Name);
                return;
            }
            
            // Only the first WinSAT entry is read; an exception from a null entry or a missing
            // property is caught and logged by ExecuteSafely.
            var cpuInfo = collection.OfType<ManagementObject>().FirstOrDefault();

            var scoreStr = cpuInfo.GetPropertyValue("CPUScore").ToString();

            if (!string.IsNullOrWhiteSpace(scoreStr) && float.TryParse(scoreStr, out var cpuAvailableScore))
                CpuAvailableScore = cpuAvailableScore;

        }
        
        /// <summary>
        /// Reads name, maximum clock and logical processor count from the first processor entry;
        /// the fields change only when all three values are present and both numbers parse.
        /// </summary>
        private void CheckCpu2()
        {
            var collection = GetManagementObjectCollection(KeyEnum.Win32_Processor);

            if (collection == null || collection.Count == 0)
            {
                this.LogWarning("Cpu check failed", "Collection was null or has been empty.", GetType().Name);
                return;
            }
            
            var cpuInfo = collection.OfType<ManagementObject>().FirstOrDefault();

            var clockSpeedStr = cpuInfo.GetPropertyValue("MaxClockSpeed").ToString();
            var nameStr = cpuInfo.GetPropertyValue("Name").ToString();
            var coresStr = cpuInfo.GetPropertyValue("NumberOfLogicalProcessors").ToString();
            // The value read from "MaxClockSpeed" becomes CpuSpeed.

            if (!string.IsNullOrWhiteSpace(nameStr.ToString()) 
                && !string.IsNullOrWhiteSpace(clockSpeedStr.ToString())
                && !string.IsNullOrWhiteSpace(coresStr.ToString())
                && long.TryParse(coresStr, out long cores) && long.TryParse(clockSpeedStr, out long factorSpeed))
            {
                // Trademark marks are removed and the first three words are kept: "Intel(R)
                // Core(TM) i7-8700 CPU @ 3.20GHz" becomes "Intel Core i7-8700".
                var name = nameStr
                    .Replace("(R)", "")
                    .Replace("(TM)", "")
                    .Split(' ');

                string manufacturer = name.Length > 0 ? name[0] : string.Empty;
                string brand = name.Length > 1 ? name[1] : string.Empty;
                string power = name.Length > 2 ? name[2] : string.Empty;

                CpuAvailableName = $"{manufacturer} {brand} {power}";
                CpuCores = cores;
                CpuSpeed = factorSpeed;
            }
        }

        /// <summary>
        /// Reads free space on the drive that holds the application's parent directory, matching
        /// drive roots case-insensitively.
        /// </summary>
        private void CheckHdd()
        {
            var drives = DriveInfo.GetDrives();

            var myDrive = MyPath.Instance.AppParentPathDirectoryInfo.Root;

            // First throws when no drive matches; ExecuteSafely catches it and HddAvailable stays
            // 0.
            var x = drives.First(q => q.Name.ToUpper() == myDrive.Name.ToUpper());

            if (x != null)
                HddAvailable = x.AvailableFreeSpace;
        }

        /// <summary>
        /// SystemParameters reports the primary screen size in device-independent units, so it is
        /// scaled by the DPI read via reflection from non-public properties.
        /// </summary>
        private void CheckGpu()
        {
            GpuAvailableHeight = (long) SystemParameters.PrimaryScreenHeight;
            GpuAvailableWidth = (long) SystemParameters.PrimaryScreenWidth;

            var dpiYPropery = typeof(SystemParameters).GetProperty("Dpi", BindingFlags.NonPublic | BindingFlags.Static);
            var dpiXPropery =
                typeof(SystemParameters).GetProperty("DpiX", BindingFlags.NonPublic | BindingFlags.Static);
            
            int x = (int)dpiXPropery.GetValue(null, null);
            int y = (int)dpiYPropery.GetValue(null, null);

            // Scales by DPI over 96: a 1536x864 reading at 120 DPI gives 1920x1080.
            GpuAvailableHeight = (long)(GpuAvailableHeight * (float)y / (96f));
            GpuAvailableWidth = (long)(GpuAvailableWidth * (float)x / (96f));
        }

        private void CheckWin()
        {
            var collection = GetManagementObjectCollection(KeyEnum.Win32_OperatingSystem);

            if (collection == null || collection.Count == 0)
            {
                this.LogWarning("Win version check failed", "Collection was null or has been empty.", GetType().Name);
                return;
            }

            // The label is the last entry's caption without "Microsoft ", e.g. "Windows 10 Pro";
            // the version compared against WinNeeded comes from Environment instead.
            var winInfo = collection.OfType<ManagementObject>().LastOrDefault();

            var captionStr = winInfo.GetPropertyValue("Caption").ToString().Replace("Microsoft ", "");
            WinAvailableLabel = captionStr;

            WinAvailable = Environment.OSVersion.Version;
        }

        #region Events

        private void ButtonCloseAction()
        {
            OnButtonClose?.Invoke();
        }

        /// <summary>
        /// The close command can always run.
        /// </summary>
        private bool CanExecuteContinueCommand()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Logs any exception from the check so that later checks still run; properties the failed
        /// check did not set keep their previous values.
        /// </summary>
        private void ExecuteSafely(Action a)
        {
            try
            {
                a();
            }
            catch (Exception e)
            {
                this.LogError("Failed to execute check!", e, nameof(RequirementsNotMetViewModel));
            }
        }

        public RequirementsNotMetViewModel(IStateController<ComputerParametersExtended> computerParametersState, IStateBroadcaster<DatabaseParams> databaseParamsBroadcaster, ILauncherConfiguration configuration)
        {
            ButtonCloseCommand = new Command(x => ButtonCloseAction(), CanExecuteContinueCommand);

            // Minimums are set before the checks run; the shortage properties compare against
            // them.
            CpuNeededScore = 7;
            RamNeeded = 8L * 1024L * 1024L * 1024L;
            HddNeeded = 10 * 1024L * 1024L * 1024L;
            GpuNeededHeight = 1080;
            GpuNeededWidth = 1920;
            WinNeeded = new Version(10, 0);

            // CheckCpu2 runs before CheckCpu1, and both run before the summary below, which reads
            // the labels and flags they fill.
            ExecuteSafely(CheckRam);
            ExecuteSafely(CheckCpu2);
            ExecuteSafely(CheckCpu1);
            ExecuteSafely(CheckHdd);
            ExecuteSafely(CheckGpu);
            ExecuteSafely(CheckWin);
            ExecuteSafely(() =>
            {
                // Built after all checks, so fields of failed checks show defaults, such as "0
                // GB", and count against the requirement flags.
                var computerParameters = new ComputerParametersExtended()
                {
                    ComputerName = Environment.MachineName,
                    GpuInfo = GpuAvailableLabel,
                    HddInfo = HddAvailableLabel,
                    OperatingSystem = WinAvailableLabel,
                    ProcessorInfo = $"{CpuAvailableLabel1} {CpuAvailableLabel2}",
                    RamInfo = RamAvailableLabel,
                    AreMinimalRequirementsFulfilled = !AnyError,
                    AreMinimalRequirementsFulfilledExceptGPU = !AnyErrorExceptGPU
                };
                
                computerParametersState.SetState(computerParameters);
            });

            databaseParamsBroadcaster.Subscribe(DatabaseParamsStateChanged);
            // Starts from the configured value; later broadcasts overwrite it.
            DatabaseVersionShortage = configuration.Settings.DatabaseVersionShortage;
        }

        private void DatabaseParamsStateChanged(Option<DatabaseParams> databaseParams)
        {
            // An empty option or a null value is ignored and the current flag is kept.
            var dbParams = databaseParams.ValueOr((DatabaseParams)null);

            if (dbParams == null)
                return;
            
            DatabaseVersionShortage = dbParams.InsufficientVersion;
        }
    }
}
