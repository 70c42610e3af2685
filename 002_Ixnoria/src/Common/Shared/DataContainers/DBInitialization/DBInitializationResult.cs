/*
 * Carries the outcome of a data access layer initialization: a success flag, the connection
 * parameters used, the detected databases and any error.
 */
using System;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.DbInitialization;

namespace Ixnoria.Common.Shared.DataContainers.DBInitialization
{
    public class DBInitializationResult : ICloneable<DBInitializationResult>
    {
        public bool IsSuccessful { get; set; }

        public DBConnectionParams ConnParams { get; set; }

        public IDatabaseInfo[] DetectedDatabases { get; set; }

        private Exception _exception;

        /// <summary>
        /// On failure with no stored exception, the getter returns a new placeholder Exception on
        /// each read, so failed results never expose null. On success it returns whatever is
        /// stored, which may be null.
        /// </summary>
        public Exception Exception
        {
            get
            {
                if (!this.IsSuccessful && this._exception == null)
                {
                    return new Exception("no_error");
                }

                return this._exception;
            }

            set
            {
                this._exception = value;
            }
        }
        
        

        public DBInitializationResult()
        {
            this.ConnParams = null;
            this.DetectedDatabases = null;
            this._exception = null;
        }
        
        
        public object Clone()
        {
            return this.MakeClone();
        }

        /// <summary>
        /// ConnParams is deep-copied through its own MakeClone. The DetectedDatabases array is
        /// shared with the original. Exception is taken from the backing field, not the getter, so
        /// the placeholder is never stored in the copy.
        /// </summary>
        public DBInitializationResult MakeClone()
        {
            var result = (DBInitializationResult) this.MemberwiseClone();

            result.ConnParams = this.ConnParams?.MakeClone();
            result.Exception = this._exception;
            result.DetectedDatabases = this.DetectedDatabases;

            return result;
        }
    }
}
