using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class CreateIxnoriaOgnivoStructure : Migration
    {
        
    
    }
}
