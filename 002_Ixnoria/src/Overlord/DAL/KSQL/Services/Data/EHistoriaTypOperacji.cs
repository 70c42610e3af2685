/*
 * Operation codes for history records: Insert 1, Update 2, Delete 3.
 */
namespace Ixnoria.Overlord.DAL.KSQL.Services.Data
{
    public enum EHistoriaTypOperacji
    {
        Insert = 1,
        Update = 2,
        Delete = 3
    }
}
