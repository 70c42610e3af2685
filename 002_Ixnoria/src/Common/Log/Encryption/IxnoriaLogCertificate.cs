/*
 * Holds an X509 certificate together with a control table parsed from a comma-separated string of
 * integers. It checks the certificate's raw bytes against that table. IsValid returns the result,
 * and Validate throws a private exception type on a mismatch, so outside callers can only catch it
 * as Exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace Ixnoria.Common.Log.Encryption
{
    /// <summary>
    /// Certificate wrapper that checks the certificate was not modified.
    /// Internally there is a control table that is compared to certain bytes of the certificate's raw data.
    /// </summary>
    public class IxnoriaLogCertificate
    {
        #region Inner logic

        public IxnoriaLogCertificate(X509Certificate2 certificate, string array)
        {
            _ctrlArr = ExtractControlTable(array);
            Certificate = certificate;
        }

        public X509Certificate2 Certificate { get; }

        public bool IsValid()
        {
            //obtain cert data
            var arr = Certificate.RawData;

            //inner arr length
            var length = _ctrlArr[_ctrlArr.Length - 1][0];
            // The first element of the last pair is the expected raw data length, and that pair is
            // not used as a byte check.
            if (arr.Length != length)
            {
                return false;
            }

            //inner arr elements
            for (int i = 0; i < _ctrlArr.Length - 1; i++)
            {
                var val1 = _ctrlArr[i][0];
                var val2 = _ctrlArr[i][1];
                // The order within a pair alternates: on even rows the first value is the offset
                // and the second the expected byte, on odd rows the reverse. For example, row 0
                // {5, 48} and row 1 {48, 5} both require RawData[5] == 48.
                var first = (i % 2 == 1) ? val1 : val2;
                var second = (i % 2 == 1) ? val2 : val1;
                var currVal = arr[second];

                if (first != currVal)
                {
                    return false;
                }
            }

            return true;
        }

        public void Validate()
        {
            if (!IsValid())
            {
                throw new SecurityCompromisedException("IxnoriaLog detected security breach.");
            }
        }

        #endregion

        #region Static data
        private class SecurityCompromisedException : Exception
        {
            public SecurityCompromisedException(string message) : base(message)
            {
            }
        }

        private readonly int[][] _ctrlArr;

        /// <summary>
        /// For example, "5,48,48,5" becomes {5,48},{48,5}. An odd count of values makes arr[i + 1]
        /// run past the end, and non-numeric text makes int.Parse throw.
        /// </summary>
        private int[][] ExtractControlTable(string array)
        {
            int[] arr = array.Split(',').Select(x => int.Parse(x)).ToArray();
            var lst = new List<int[]>();
            for (int i = 0; i < arr.Length; i += 2)
            {
                var arr2 = new int[] { arr[i], arr[i + 1] };
                lst.Add(arr2);
            }

            return lst.ToArray();
        }

        #endregion
    }
}
