/*
 * Immutable outcome of reading a named memory-mapped file, created only through FileMaterialized,
 * which carries the opened handle and deserialized data with FileExists true, or FileNotExists,
 * which carries no handle, null data and FileExists false. Callers either call ThrowIfFileNotFound
 * or read the data through Unwrap, optionally with a fallback.
 */
using Ixnoria.Utils.Exceptions;

using System;
using System.IO.MemoryMappedFiles;

namespace Ixnoria.Utils.CrossprocessCommunication
{
    public class ReadMemoryMappedFileResult<T> where T : class
    {
        private readonly T _data;
        private readonly MemoryMappedFile _memoryMappedFile;
        private readonly bool _fileExists;
        private readonly string _name;

        /// <summary>
        /// Private, so every instance comes from the two static factories and cannot be changed
        /// afterwards.
        /// </summary>
        private ReadMemoryMappedFileResult(T data, MemoryMappedFile memoryMappedFile, bool fileExists, string name)
        {
            _data = data;
            _memoryMappedFile = memoryMappedFile;
            _fileExists = fileExists;
            _name = name;
        }

        public T Data { get { return _data; } }
        public MemoryMappedFile MemoryMappedFile { get { return _memoryMappedFile; } }
        public bool FileExists { get { return _fileExists; } }
        public string Name { get { return _name; } }

        public T Unwrap()
        { 
            return Data;
        }

        /// <summary>
        /// The fallback runs for a missing file, and also for a found file whose data deserialized
        /// to null; alternativeGetter is called only then.
        /// </summary>
        public T Unwrap(Func<T> alternativeGetter)
        {
            if (Data == null)
            {
                return alternativeGetter();
            }
            else
            {
                return Data;
            }
        }

        /// <summary>
        /// Only the existence flag is checked, so a found file with null Data passes.
        /// </summary>
        public void ThrowIfFileNotFound()
        {
            if (!FileExists)
            {
                throw new System.IO.FileNotFoundException("Nie znaleziono pliku w pamięci: " + Name + ". Plik jest potrzebny do uruchomienia procesu.");
            }
        }


        public static ReadMemoryMappedFileResult<T> FileMaterialized(T data, MemoryMappedFile memoryMappedFile, string name)
        {
            return new ReadMemoryMappedFileResult<T>(data, memoryMappedFile, true, name);
        }
        public static ReadMemoryMappedFileResult<T> FileNotExists(string name)
        {
            // default(T) is null here because T is constrained to a class.
            return new ReadMemoryMappedFileResult<T>(default(T), null, false, name);
        }
    }
}
