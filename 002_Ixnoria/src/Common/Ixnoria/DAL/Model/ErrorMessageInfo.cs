/*
 * Holds one error_message_info row, with a function name, two message texts and audit fields, and
 * maps each property to its column for Dapper through Dommel.
 */
using Dapper.FluentMap.Dommel.Mapping;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.Model
{
	public class ErrorMessageInfo
	{

		public Guid ID { get; set; }
		public string FUNCTIONNAME { get; set; }
		public string EXCEPTIONMESSAGE { get; set; }
		public string ERRORMESSAGE { get; set; }
		public DateTime CREATEDAT { get; set; }
		public DateTime CREATEDBY { get; set; }
		public DateTime LASTUPDATE { get; set; }
		public DateTime LASTUPDATEDBY { get; set; }
	}

	public class ErrorMessageInfoDapperMapping : DommelEntityMap<ErrorMessageInfo>
	{
		protected ErrorMessageInfoDapperMapping()
		{
			ToTable("error_message_info");
			// ID keeps upper case; the three text columns are lower case without underscores,
			// unlike the snake_case audit columns.
			Map(f => f.ID).ToColumn("ID");
			Map(f => f.FUNCTIONNAME).ToColumn("functionname");
			Map(f => f.EXCEPTIONMESSAGE).ToColumn("exceptionmessage");
			Map(f => f.ERRORMESSAGE).ToColumn("errormessage");
			Map(f => f.CREATEDAT).ToColumn("created_at");
			Map(f => f.CREATEDBY).ToColumn("created_by");
			Map(f => f.LASTUPDATE).ToColumn("last_update");
			Map(f => f.LASTUPDATEDBY).ToColumn("last_updated_by");
		}

	}
}
