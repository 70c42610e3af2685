/*
 * An immutable bundle of accessibility-check findings: invalid-object errors per database, names
 * of denied databases, and other exceptions. Each is set once in the constructor.
 */
namespace Ixnoria.Common.Shared.DataContainers.DBInitialization
{
    public class DbAccessibilityResult
    {
        /// <summary>
        /// The arrays are stored as given, without copying, and nulls are accepted.
        /// </summary>
        public DbAccessibilityResult(DbInvalidObjectErrorsData[] invalidObjectsResult, string[] deniedDbsResult,
            System.Exception[] otherExceptions)
        {
            this.InvalidObjectsResult = invalidObjectsResult;
            this.DeniedDbsResult = deniedDbsResult;
            this.OtherExceptions = otherExceptions;
        }


        public DbInvalidObjectErrorsData[] InvalidObjectsResult { get; }
        
        
        public string[] DeniedDbsResult { get; }
        
        
        public System.Exception[] OtherExceptions { get; }
    }
}
