#pragma warning disable 219,612,618
#line hidden

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::Microsoft.EntityFrameworkCore.Migrations;
    using global::Microsoft.EntityFrameworkCore.Infrastructure;
    using global::Ixnoria.Common.Ixnoria.DAL.Contexts;

    [global::Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20230804111909_UpdateIxnoriaSmartSMSStructure_6")]
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.NpgsqlIxnoriaContext))]
    public partial class UpdateIxnoriaSmartSMSStructure_6 : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}

#pragma warning restore 219,612,618
