/*
 * Holds one ErrorDefinition row, which pairs two required provider strings with an internal uuid
 * and an integer code, and maps each property to its column for Dapper through Dommel.
 */
using Dapper.FluentMap.Dommel.Mapping;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.Model
{
	public class ErrorDefinition
	{

		public Guid ID { get; set; }
		public string PROVIDER_ERRORCODE { get; set; }
		public string PROVIDER_IDENTIFIERCODE { get; set; }
		public Guid INTERNAL_ERRORID { get; set; }
		/// <summary>
		/// The migrations index this column, so lookups by the integer code can use that index.
		/// </summary>
		public int INTERNAL_ERRORCODE { get; set; }
		public DateTime CREATEDAT { get; set; }
		public DateTime CREATEDBY { get; set; }
		public DateTime LASTUPDATE { get; set; }
		public DateTime LASTUPDATEDBY { get; set; }
	}

	public class ErrorDefinitionDapperMapping : DommelEntityMap<ErrorDefinition>
	{
		protected ErrorDefinitionDapperMapping()
		{
			// The table name and the upper-case column names are kept exactly as spelled, matching
			// the names the migrations give them.
			ToTable("ErrorDefinition");
			Map(f => f.ID).ToColumn("ID");
			Map(f => f.PROVIDER_ERRORCODE).ToColumn("PROVIDER_ERRORCODE");
			Map(f => f.PROVIDER_IDENTIFIERCODE).ToColumn("PROVIDER_IDENTIFIERCODE");
			Map(f => f.INTERNAL_ERRORID).ToColumn("INTERNAL_ERRORID");
			Map(f => f.INTERNAL_ERRORCODE).ToColumn("INTERNAL_ERRORCODE");
			Map(f => f.CREATEDAT).ToColumn("created_at");
			Map(f => f.CREATEDBY).ToColumn("created_by");
			Map(f => f.LASTUPDATE).ToColumn("last_update");
			Map(f => f.LASTUPDATEDBY).ToColumn("last_updated_by");
		}

	}
}
