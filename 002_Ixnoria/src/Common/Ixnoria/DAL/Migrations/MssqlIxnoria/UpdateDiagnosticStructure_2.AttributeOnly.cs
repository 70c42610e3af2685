using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using QuaneMex.Common.DAL.Models.Raport.Service;
using QuaneMex.Common.DAL.Models.Raport.Service.Show;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230711123641_UpdateDiagnosticStructure_2")]
    partial class UpdateDiagnosticStructure_2
    {
    }
}
