using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Interfaces.DAL.Configuration;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.SqlServer.Metadata.Internal;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

[DbContext(typeof(MssqlIxnoriaContext))]
[Migration("20230711125254_Add_CustomData")]
public partial class Add_CustomData_2 : Migration
{

}
