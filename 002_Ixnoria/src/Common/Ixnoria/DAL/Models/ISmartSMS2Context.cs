/*
 * SmartSMS2 context over cases, debtors, phone numbers, email addresses, installments, monitoring
 * and unmonitoring periods, messages and handled dates, plus the shared sets.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.DAL.Models.SmartSMS2;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Models;

public interface ISmartSMS2Context : IDbContext, ISharedContext
{
    DbSet<Case> Cases { get; set; }
    /// <summary>
    /// The property is named SmartSmsDebtors, and its Debtor type comes from the SmartSMS2
    /// namespace, not the KRZ one.
    /// </summary>
    DbSet<Debtor> SmartSmsDebtors { get; set; }
    DbSet<PhoneNumber> PhoneNumbers { get; set; }
    DbSet<EmailAddress> EmailAddresses { get; set; }
    DbSet<Installment> Installments { get; set; }
    DbSet<MonitoringPeriod> MonitoringPeriods { get; set; }
    DbSet<UnmonitoringPeriod> UnmonitoringPeriods { get; set; }
    DbSet<Message> Messages { get; set; }
    DbSet<HandledDate> HandledDates { get; set; }
}
