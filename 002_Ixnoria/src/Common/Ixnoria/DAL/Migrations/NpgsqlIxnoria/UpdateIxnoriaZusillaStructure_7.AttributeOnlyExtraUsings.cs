using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.DAL.Models.History;
using Ixnoria.Common.DAL.Models.KRZ;
using Ixnoria.Common.DAL.Models.Ognivo;
using Ixnoria.Common.DAL.Models.PocztaPolska;
using Ixnoria.Common.DAL.Models.SmartSMS;
using Ixnoria.Common.DAL.Models.SmartSMS2;
using Ixnoria.Common.DAL.Models.Zusilla;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230729154040_UpdateIxnoriaZusillaStructure_7")]
    public partial class UpdateIxnoriaZusillaStructure_7 : Migration
    {
    }
}
