using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Ixnoria.Utils
{
	public static class MyResources
    {
        /// <summary>
        /// Pobierz zasób.
        /// </summary>
        /// <param name="resourceNameSelector"></param>
        /// <returns></returns>
        public static string GetEmbeddedResource(Assembly assembly, 
                                                       Func<string, bool> resourceNameSelector, 
                                                       Encoding encoding = null)
        {
            // Pobranie listy wszystkich zasobów zawartych w zestawie (assembly).
            string[] resources = assembly.GetManifestResourceNames();

            // Pobranie pierwszego zasobu pasującego do selektora.
            string foundResource = resources.FirstOrDefault(resourceNameSelector);

            // Sprawdzenie, czy zasób został znaleziony.
            if (String.IsNullOrWhiteSpace(foundResource))
                return null; // Jeśli nie, zwróć null

            // Otwórz zasób
            using (Stream stream = assembly.GetManifestResourceStream(foundResource))
            {
                // Otwórz za pomocą czytania tekstu
                using (StreamReader reader = new StreamReader(stream, encoding ?? Encoding.UTF8))
                {
                    string result = reader.ReadToEnd();
                    return result;
                }
            }
        }
    }
}
