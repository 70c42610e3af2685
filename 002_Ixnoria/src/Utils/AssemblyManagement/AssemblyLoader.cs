/*
 * Singleton holder of two app-domain event handlers: one logs each assembly as it loads, the other
 * answers failed assembly lookups by reading "<simple name>.dll" from the folder given by
 * MyPath.Instance.IxnoriaDllPath and loading it from its bytes. The resolve handler keeps the last
 * requested name and a repeat counter in static fields shared by all calls, so it can give up on a
 * name asked for again and again. Every log call goes through a private wrapper that forwards only
 * while the static _writeLog flag is true, and that flag starts false.
 */
namespace Ixnoria.Utils.AssemblyManagement
{
    using Common.Log;
    using System;
    using System.IO;
    using System.Reflection;

    public class AssemblyLoader : ILoggable
    {
        private static bool _writeLog = false;
        private static string _programName;
        private static AssemblyLoader _instance;
        /// <summary>
        /// Name from the previous resolve request and how many times in a row it has repeated; the
        /// first request for any new name resets the count to zero.
        /// </summary>
        private static string _lastDll = string.Empty;
        private static int _lastDllCounter = 0;

        private AssemblyLoader() { }

        /// <summary>
        /// The instance is created on first read and the same object is returned afterwards; the
        /// constructor is private, so this is the only way to get one.
        /// </summary>
        public static AssemblyLoader Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AssemblyLoader();
                }

                return _instance;
            }
        }

        /// <summary>
        ///     This method occurs when .NET application domain loads an assembly.
        /// </summary>
        /// <param name="sender">
        ///     The source of event.
        /// </param>
        /// <param name="args">
        ///     The event args that contains the arguments of occurred event.
        /// </param>
        private void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            try
            {
                // Null-conditional access keeps a missing argument or assembly from throwing; the
                // message is then empty.
                WriteLog($"{args?.LoadedAssembly?.FullName}");
            }
            catch (Exception ex)
            {
                WriteLogWarning(ex);
            }
        }

        /// <summary>
        ///     This method occurs when .NET application domain can't find
        ///     and load the assembly for certain type.
        /// </summary>
        /// <param name="sender">
        ///     The source of event.
        /// </param>
        /// <param name="args">
        ///     The event args that contains the arguments of occurred event.
        /// </param>
        /// <returns>
        ///     Returns the resolved assembly.
        /// </returns>
        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                WriteLog(args.Name + " is requested by " + args.RequestingAssembly?.FullName);


                // Failing repeats of the same name count up; past five in a row the request is refused,
                // which stops an endless resolve loop. For example the seventh consecutive request
                // returns null.
                if (_lastDll == args.Name)
                {
                    WriteLogWarning($"The library {_lastDllCounter} times requested.");

                    _lastDllCounter++;

                    if (_lastDllCounter > 5)
                    {
                        WriteLogError("Can't find the requested library. Wait for long operations?");

                        return null;
                    }
                }
                else
                {
                    _lastDllCounter = 0;
                }

                // The name is stored before the early returns below, so repeated .resources or
                // .XmlSerializers requests also count toward the limit.
                _lastDll = args.Name;

                var dllNameInfo = args.Name.Split(',');
                var requestingLibraryName = dllNameInfo[0];

                // Satellite resource assemblies are not looked up in the folder; returning null
                // leaves the request unresolved.
                if (requestingLibraryName.EndsWith(".resources"))
                {
                    return null;
                }

                if (requestingLibraryName.EndsWith(".XmlSerializers"))
                {
                    return null;
                }

                var programName = Assembly.GetEntryAssembly().GetName().Name;

                var requestedLibraryPath = Path.Combine(MyPath.Instance.IxnoriaDllPath,
                                                        requestingLibraryName + ".dll");

                // Loads the image from the bytes read rather than from the path; a missing or
                // unreadable file throws here and ends in the catch below, which returns null.
                var loadedAssembly = Assembly.Load(File.ReadAllBytes(requestedLibraryPath));

                // A success clears the count, but _lastDll still holds this name, so a later
                // request for it starts counting again from one.
                _lastDllCounter = 0;

                return loadedAssembly;
            }
            catch (Exception e)
            {
                WriteLogWarning(e);
            }

            WriteLogError("Cannot load assembly in AssemblyResolve ");

            return null;
        }

        /// <summary>
        /// Each helper receives the caller's file, member and line, filled in at the call site by
        /// the Caller* attributes, and passes them on with the message.
        /// </summary>
        private void WriteLog(string msg,
                              [System.Runtime.CompilerServices.CallerFilePath] string filePath = null,
                              [System.Runtime.CompilerServices.CallerMemberName] string memberName = null,
                              [System.Runtime.CompilerServices.CallerLineNumber] int line = 0)
        {
            if (_writeLog)
            {
                this.Log(msg, filePath, memberName, line);
            }
        }

        private void WriteLogWarning(Exception ex,
                                     [System.Runtime.CompilerServices.CallerFilePath] string filePath = null,
                                     [System.Runtime.CompilerServices.CallerMemberName] string memberName = null,
                                     [System.Runtime.CompilerServices.CallerLineNumber] int line = 0)
        {
            if (_writeLog)
            {
                this.LogWarning(ex, filePath, memberName, line);
            }
        }

        private void WriteLogWarning(string msg,
                                     [System.Runtime.CompilerServices.CallerFilePath] string filePath = null,
                                     [System.Runtime.CompilerServices.CallerMemberName] string memberName = null,
                                     [System.Runtime.CompilerServices.CallerLineNumber] int line = 0)
        {
            if (_writeLog)
            {
                this.LogWarning(msg, filePath, memberName, line);
            }
        }

        private void WriteLogError(string msg,
                                   [System.Runtime.CompilerServices.CallerFilePath] string filePath = null,
                                   [System.Runtime.CompilerServices.CallerMemberName] string memberName = null,
                                   [System.Runtime.CompilerServices.CallerLineNumber] int line = 0)
        {
            if (_writeLog)
            {
                this.LogError(msg, filePath, memberName, line);
            }
        }
    }
}
