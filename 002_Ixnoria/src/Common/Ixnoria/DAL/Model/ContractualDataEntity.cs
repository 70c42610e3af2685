/*
 * Holds one contractual_data row and, in a nested Dommel map, ties its properties to snake_case
 * columns; these names must stay in step with the columns the EF migrations create.
 */
using System;
using Dapper.FluentMap.Dommel.Mapping;
using static System.Collections.Specialized.BitVector32;

namespace Ixnoria.Common.Ixnoria.DAL.Model
{
    public class ContractualDataEntity 
    {
        public Guid Id { get; set; }
        public string PesentId { get; set; }
        public int PaymentMethodType { get; set; }
        public Guid GuidCustomer { get; set; }
        public string Bic { get; set; }
        public DateTime CreatedAt { get; set; }


        public class ContractualDataEntityDapperMapping : DommelEntityMap<ContractualDataEntity>
        {
            /// <summary>
            /// Id has no Map entry, so only the other five properties get explicit column names.
            /// </summary>
            protected ContractualDataEntityDapperMapping()
            {
                ToTable("contractual_data");
                Map(f => f.PesentId).ToColumn("pesent_id");
                Map(f => f.PaymentMethodType).ToColumn("payment_method_type");
                Map(f => f.GuidCustomer).ToColumn("guid_customer");
                Map(f => f.Bic).ToColumn("bic");
                Map(f => f.CreatedAt).ToColumn("created_at");
                
            }

        }
    }
}
