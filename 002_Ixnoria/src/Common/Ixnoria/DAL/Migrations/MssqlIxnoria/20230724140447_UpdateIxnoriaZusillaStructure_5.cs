#region


using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#endregion

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
}
