/*
 * Carries the outcome of a schema check: whether the comparison ran, whether the schema is
 * supported, whether Overlord is current along with its minimal version text, and the change
 * report itself.
 */
namespace Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport.Concrete
{
    public class DbSchemaGuardValidationResult : IDbSchemaGuardValidationResult
    {
        private bool _schemasComparedSuccesfully;
        /// <summary>
        /// Both validity flags start true, so a fresh result counts as valid until a check sets one
        /// of them to false.
        /// </summary>
        private bool _isSchemaSupported = true;
        private bool _isOverlordUpToDate = true;
        private string _overlordMinimalVersion;
        private SchemaChangeReport _changes;

        public bool SchemasComparedSuccesfully
        {
            get { return _schemasComparedSuccesfully; }
            set { _schemasComparedSuccesfully = value; }
        }

        public bool IsSchemaSupported
        {
            get { return _isSchemaSupported; }
            set { _isSchemaSupported = value; }
        }

        public bool IsOverlordUpToDate
        {
            get { return _isOverlordUpToDate; }
            set { _isOverlordUpToDate = value; }
        }

        public string OverlordMinimalVersion
        {
            get { return _overlordMinimalVersion; }
            set { _overlordMinimalVersion = value; }
        }

        public SchemaChangeReport Changes
        {
            get { return _changes; }
            set { _changes = value; }
        }

        /// <summary>
        /// Interface callers get the same SchemaChangeReport instance, typed as
        /// ISchemaChangeReport.
        /// </summary>
        ISchemaChangeReport IDbSchemaGuardValidationResult.Changes => Changes;

        /// <summary>
        /// SchemasComparedSuccesfully and Changes do not take part. A result whose comparison
        /// failed still counts as valid if both flags remain true.
        /// </summary>
        public bool IsValid()
        {
            return IsSchemaSupported && IsOverlordUpToDate;
        }
    }
}
