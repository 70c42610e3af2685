/*
 * Maps a row of the "numer rachunku" table. The constructor calls SetDefaults after the property
 * initializers run, so its values win: Nazwa and NrRachunku end up as empty strings rather than
 * the null their initializers give.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities {
	[TableName("numer rachunku")]
	public class NumerRachunku : IDatabaseEntity {
		[PrimaryKey]
		[ColumnName("id numer rachunku")]
		public virtual int IdNumerRachunku { get; set; } = -1;
		[ColumnName("id adres")]
		public virtual int? IdAdres { get; set; } = null;
		[ColumnName("nazwa")]
		public virtual string? Nazwa { get; set; } = null;
		[ColumnName("nr rachunku")]
		public virtual string? NrRachunku { get; set; } = null;
		[ColumnName("id_modyfikowal")]
		public virtual int? IdModyfikowal { get; set; } = null;

		public NumerRachunku() {
			SetDefaults();
		}

		/// <summary>
		/// Public, so an existing instance can be reset to the state of a freshly constructed one.
		/// </summary>
		public void SetDefaults() {
			IdNumerRachunku = -1;
			IdAdres = null;
			Nazwa = string.Empty;
			NrRachunku = string.Empty;
			IdModyfikowal = null;
		}
	}
}
