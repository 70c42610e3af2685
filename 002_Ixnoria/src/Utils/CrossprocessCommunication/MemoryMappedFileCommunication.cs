using Ixnoria.Utils.Encryption;
using Ixnoria.Utils.Serialization;
using System;
using System.IO.MemoryMappedFiles;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace Ixnoria.Utils.CrossprocessCommunication
{
    public static class MemoryMappedFileCommunication
    {
        /// <summary>
        /// Utworzenie obiektu łączącego plik z pamięcią. Należy pamiętać o zniszczeniu obiektu <see cref="MemoryMappedFile"/>.
        /// <br/>Na przykład tworzenie obiektu klasy <c>MyObj</c>: <c>MemoryMappedFile handle = MemoryMappedFileCommunication.CreateFile(new MyObj(), "myObjMemoryMappedFileName");</c>
        /// <br/>Z drugiej strony, żeby zidentyfikować plik do odczytu (np. w drugiej aplikacji) należy podać taki sam parametr name.
        /// <br/>Odczyt pliku: <c>var fileReadResult = MemoryMappedFileCommunication.ReadExistingFile&lt;MyObj&gt;("myObjMemoryMappedFileName");</c>,
        /// a następnie sprawdzenie, czy odczytany plik istnieje: <c>fileReadResult.ThrowIfFileNotFound()</c>
        /// <br/>Plik istnieje w pamięci dopóki uchwyt nie zostanie zniszczony (<c>handle.Dispose()</c>).
        /// </summary>
        /// <typeparam name="T">Rodzaj obiektu przekazywanego do zapisu do pamięci</typeparam>
        /// <param name="serializableData">Obiekt do zapisu</param>
        /// <param name="name">Nazwa pliku do zarządzania w pamięci</param>
        /// <returns>Uchwyt do utworzonego pliku w pamięci</returns>
        public static MemoryMappedFile CreateFile<T>(T serializableData, string name) where T : class
        {
            // Sequence is JSON, then AES, then BinaryFormatter, and ReadExistingFile must undo it
            // in reverse order.
            string json = JsonSerialization.Default.Serialize(serializableData);

            // Utworzenie szyfrowania ciągu znaków
            string encryptedJson = AesEncryptor.Default.Encrypt(json);

            // Przygotowanie informacji do zapisu do pamięci
            BinaryFormatter formatter = new BinaryFormatter();
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            formatter.Serialize(memoryStream, encryptedJson);
            byte[] workingArray = memoryStream.ToArray();
            // Capacity is exactly the payload length, so the reader can take the whole view
            // without a separate length field.
            long capacity = workingArray.Length;

            // Memory-Mapped-File
            MemoryMappedFile handle = MemoryMappedFile.CreateOrOpen(name, capacity, MemoryMappedFileAccess.ReadWrite);
            // Zamknięcie ewentualnie otwartego wcześniej pliku
            handle.Dispose();

            // The pause gives the old block time to disappear; CreateNew throws if the name is
            // still in use.
            System.Threading.Thread.Sleep(500);

            // Zapis informacji do pamięci
            handle = MemoryMappedFile.CreateNew(name, capacity, MemoryMappedFileAccess.ReadWrite);
            using (MemoryMappedViewAccessor acessor = handle.CreateViewAccessor())
            {
                acessor.Flush();
                // Writes from offset 0; the reader deserializes starting at the same offset.
                acessor.WriteArray(0, workingArray, 0, workingArray.Length);
                return handle;
            }
        }
        /// <summary>
        /// Odczyt pliku w pamięci do obiektu <see cref="ReadMemoryMappedFileResult{T}"/>. 
        /// Zawiera pola:
        /// <br/><see cref="ReadMemoryMappedFileResult{T}.MemoryMappedFile"/> - uchwyt do pliku
        /// <br/><see cref="ReadMemoryMappedFileResult{T}.Data"/> - odczytany obiekt typu <typeparamref name="T"/>
        /// <br/><see cref="ReadMemoryMappedFileResult{T}.FileExists"/> - sprawdzenie czy plik istnieje
        /// <br/><see cref="ReadMemoryMappedFileResult{T}.Name"/> - nazwa pliku
        /// </summary>
        /// <typeparam name="T">Rodzaj deserializowanego obiektu</typeparam>
        /// <param name="name">Nazwa pliku do odczytu</param>
        /// <returns>Wynik odczytu pliku</returns>
        public static ReadMemoryMappedFileResult<T> ReadExistingFile<T>(string name)
        where T : class
        {
            MemoryMappedFile handle;
            // Otwarcie uchw.tu MMF
            try
            {
                handle = MemoryMappedFile.OpenExisting(name);
            }
            catch (System.IO.FileNotFoundException)
            {
                return ReadMemoryMappedFileResult<T>.FileNotExists(name);
            }

            try
            {
                // Odczyt danych z pliku
                using (var acessor = handle.CreateViewAccessor(0, 0, MemoryMappedFileAccess.Read))
                {
                    byte[] bytes = new byte[acessor.Capacity];
                    acessor.ReadArray(0, bytes, 0, bytes.Length);

                    BinaryFormatter formatter = new BinaryFormatter();
                    // A string is written by BinaryFormatter as a primitive record, so reading it
                    // needs no binder; any other type goes through the binder and is refused.
                    formatter.Binder = new NoTypesBinder();
                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(bytes);
                    // Anything other than a string becomes null and is handed on to Decrypt.
                    string encryptedJson = formatter.Deserialize(memoryStream) as string;

                    // Deszyfrowanie
                    string json = AesEncryptor.Default.Decrypt(encryptedJson);

                    T data = JsonSerialization.Default.Deserialize<T>(json);
                    // The result holds the open handle; whoever receives it is responsible for
                    // disposing it.
                    return ReadMemoryMappedFileResult<T>.FileMaterialized(data, handle, name);
                }
            }

            catch (Exception)
            {
                throw;
            }
        }


        private static byte[] ConvertStringToByteArray(string value)
        {
            ASCIIEncoding enc = new ASCIIEncoding();

            return enc.GetBytes(value);
        }
        private static string ConvertByteArrayToString(byte[] values)
        {
            ASCIIEncoding enc = new ASCIIEncoding();

            return enc.GetString(values);
        }

        /// <summary>
        /// Dopuszcza wyłącznie ciąg znaków; każdy inny typ w strumieniu jest odrzucany.
        /// </summary>
        private sealed class NoTypesBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                throw new SerializationException("Niedozwolony typ w danych: " + typeName);
            }
        }
    }
}
