/*
 * Holds one transaction row and maps it, through a nested Dommel map, to the transaction table.
 * Every property gets an explicit column name, so a new property needs both a Map entry here and a
 * column from a migration. The migrations also index guid_customer, which serves lookups by
 * GuidCustomer.
 */
using Dapper.FluentMap.Dommel.Mapping;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.Model
{
    public class TransactionEntity
    {
        public Guid IdTransaction { get; set; }
        public Guid GuidCustomer { get; set; }
        public string LineNumber { get; set; }
        public string Email { get; set; }
        public string OtherInformation { get; set; }
        public int ServiceType { get; set; }
        public string PosTerminalName { get; set; }
        /// <summary>
        /// CreatedBy and LastUpdatedBy are DateTime values, like CreatedAt and LastUpdate, and all
        /// four are stored as timestamp with time zone.
        /// </summary>
        public DateTime CreatedAt { get; set; }
        public DateTime CreatedBy { get; set; }
        public DateTime LastUpdate { get; set; }
        public DateTime LastUpdatedBy { get; set; }
        /// <summary>
        /// A byte here, stored as smallint by the migrations.
        /// </summary>
        public byte Status { get; set; }
        public int ResultCode { get; set; }
        public int PaymentMethodType { get; set; }

        /// <summary>
        /// Nested inside the entity, so other code names it as
        /// TransactionEntity.TransactionEntityDapperMapping.
        /// </summary>
        public class TransactionEntityDapperMapping : DommelEntityMap<TransactionEntity>
        {
            protected TransactionEntityDapperMapping()
            {
                ToTable("transaction");
                // Maps the key to IdTransaction, the column name the migrations create.
                Map(f => f.IdTransaction).ToColumn("IdTransaction");
                Map(f => f.GuidCustomer).ToColumn("guid_customer");
                Map(f => f.LineNumber).ToColumn("line_number");
                Map(f => f.Email).ToColumn("email");
                Map(f => f.OtherInformation).ToColumn("other_information");
                Map(f => f.ServiceType).ToColumn("service_type");
                Map(f => f.PosTerminalName).ToColumn("pos_terminal_name");
                Map(f => f.CreatedAt).ToColumn("created_at");
                Map(f => f.CreatedBy).ToColumn("created_by");
                Map(f => f.LastUpdate).ToColumn("last_update");
                Map(f => f.LastUpdatedBy).ToColumn("last_updated_by");
                Map(f => f.Status).ToColumn("status");
                Map(f => f.ResultCode).ToColumn("result_code");
                Map(f => f.PaymentMethodType).ToColumn("payment_method_type");
            }

        }
    }
}
