/*
 * Adds three nullable string columns of the same "osoby" table on top of Osoby and implements
 * IDatabaseEntityWithIdentifiers. The inherited SetDefaults leaves these three at null.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities {
	[TableName("osoby")]
	public class OsobyWithIdentifiers : Osoby, IDatabaseEntityWithIdentifiers {
		[ColumnName("pesel")]
		public virtual string? Pesel { get; set; }
		[ColumnName("nip")]
		public virtual string? Nip { get; set; }
		[ColumnName("regon")]
		public virtual string? Regon { get; set; }
	}
}
