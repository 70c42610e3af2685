/*
 * Maps rows of the Wierzyciele table in the epu schema to an Entity Framework Core entity with
 * integer identifiers, three string columns and one DateTime column.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace Ixnoria.Common.DAL.Models.EPU
{
    [Table("Wierzyciele", Schema = "epu")]
    public class Wierzyciele
    {
        /// <summary>
        /// By Entity Framework Core convention a property named Id becomes the primary key, and an
        /// Int32 key defaults to a database-generated value on insert.
        /// </summary>
        public Int32 Id { get; set; }
        public Int32 ExtOsobaId { get; set; }
        public Int32 ExtWierzycielId { get; set; }
        public String NIP { get; set; }
        public String REGON { get; set; }
        public String PESEL { get; set; }
        public DateTime DataDodania { get; set; }
    }
}
