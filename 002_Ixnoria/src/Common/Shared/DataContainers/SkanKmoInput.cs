/*
 * Carries scan bytes and a file name. The TrescSkanu setter stores a copy of the array, so later
 * edits to the caller's array don't reach it.
 */
using System.Linq;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class SkanKmoInput
    {
        private byte[] _trescSkanu;

        public byte[] TrescSkanu
        {
            get { return _trescSkanu; }
            set { _trescSkanu = value != null ? value.ToArray() : null; }
        }

        public string NazwaPliku { get; set; }
    }
}
