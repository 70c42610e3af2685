namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok
{
    public partial class KSQLContextSkandokForInsertionNoEF
    {
        private partial class TypeNotSupportedInContextException
        {
            /// <summary>
            /// GetMsg runs inside the base call, so it must be static.
            /// </summary>
            public TypeNotSupportedInContextException(string entityName) : base(GetMsg(entityName))
            {
            }
        }
    }
}
