/*
 * Sets a migration table's primary key on its Id column, building the key selector as an
 * expression tree so one helper serves any column type.
 */
using System;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class RecreateEPUStructure : Migration
    {
        /// <summary>
        /// TColumns must have an Id property, or Expression.Property throws when the key is
        /// defined.
        /// </summary>
        private static void DefinePrimaryKey<TColumns>(CreateTableBuilder<TColumns> table)
        {
            string name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 829115);
            ParameterExpression v = Expression.Parameter(typeof(TColumns), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610493656));
            // The lambda is equivalent to v => v.Id.
            table.PrimaryKey(name, Expression.Lambda<Func<TColumns, object>>(Expression.Property(v, "Id"), v));
        }
    }
}
