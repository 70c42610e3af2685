/*
 * Describes one balance row and maps it for Dapper through Dommel: BalanceEntity holds the values,
 * and BalanceEntityDapperMapping ties each property to its snake_case column.
 */
using Dapper.FluentMap.Dommel.Mapping;
using MimeKit.Text;
using Newtonsoft.Json.Linq;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.Model
{
	public class BalanceEntity
	{

		public int Balance { get; set; }
		/// <summary>
		/// Kept as raw bytes, stored in a jsonb column.
		/// </summary>
		public byte[] PackageInfo { get; set; }
		public string LineNumber { get; set; }
		public DateTime UpdatedAt { get; set; }
	}
	public class BalanceEntityDapperMapping : DommelEntityMap<BalanceEntity>
	{
		protected BalanceEntityDapperMapping()
		{
			ToTable("balance");
			Map(f => f.Balance).ToColumn("balance");
			Map(f => f.PackageInfo).ToColumn("package_info");
			Map(f => f.LineNumber).ToColumn("line_number");
			Map(f => f.UpdatedAt).ToColumn("updated_at");
		}

	}
}
