/*
 * Enumerates job process kinds; its single member has value 0, the enum default.
 */
namespace IxnoriaCommon.Ixnoria.DAL.Enums
{
    public enum JobProcess
    {
        loadInvoiceFromEmail
    }
}
