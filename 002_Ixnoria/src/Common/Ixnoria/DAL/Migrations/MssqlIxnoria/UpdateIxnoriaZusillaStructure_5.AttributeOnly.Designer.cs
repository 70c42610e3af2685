#region

using Ixnoria.Common.Ixnoria.DAL.Contexts;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#endregion

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230724140447_UpdateIxnoriaZusillaStructure_5")]
    public partial class UpdateIxnoriaZusillaStructure_5 : Migration
    {
    }
}
