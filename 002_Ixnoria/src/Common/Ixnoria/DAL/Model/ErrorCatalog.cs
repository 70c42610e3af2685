/*
 * Holds one ClErrors row and maps it for Dapper through Dommel; ID, UserMessages and
 * ERROR_CATEGORYID keep their property names as column names, while the four audit properties use
 * snake_case.
 */
using System;
using Dapper.FluentMap.Dommel.Mapping;

namespace Ixnoria.Common.Ixnoria.DAL.Model
{
	public class ErrorCatalog
	{

		public Guid ID { get; set; }
		public string UserMessages { get; set; }
		public Guid ERROR_CATEGORYID { get; set; }
		public DateTime CREATEDAT { get; set; }
		/// <summary>
		/// Typed as DateTime, like LASTUPDATEDBY, and stored as timestamp with time zone.
		/// </summary>
		public DateTime CREATEDBY { get; set; }
		public DateTime LASTUPDATE { get; set; }
		public DateTime LASTUPDATEDBY { get; set; }
	}

	public class ErrorCatalogDapperMapping : DommelEntityMap<ErrorCatalog>
	{
		protected ErrorCatalogDapperMapping()
		{
			ToTable("ClErrors");
			Map(f => f.ID).ToColumn("ID");
			Map(f => f.UserMessages).ToColumn("UserMessages");
			Map(f => f.ERROR_CATEGORYID).ToColumn("ERROR_CATEGORYID");
			Map(f => f.CREATEDAT).ToColumn("created_at");
			Map(f => f.CREATEDBY).ToColumn("created_by");
			Map(f => f.LASTUPDATE).ToColumn("last_update");
			Map(f => f.LASTUPDATEDBY).ToColumn("last_updated_by");
		}

	}
}
