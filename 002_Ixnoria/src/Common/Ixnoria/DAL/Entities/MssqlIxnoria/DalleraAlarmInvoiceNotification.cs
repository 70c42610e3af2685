namespace Ixnoria.Common.Ixnoria.DAL.Entities.MssqlIxnoria
{
    /// <summary>
    /// The login, password and server of one invoice-notification account, with its enabled flag;
    /// DalleraAlarmInvoiceNotificationConfiguration maps it.
    /// </summary>
    public class DalleraAlarmInvoiceNotification
    {
        public short Id { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public string Server { get; set; }
        public bool Enabled { get; set; }
    }
}
