using Dapper.FluentMap.Mapping;
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL
{
    /// <summary>
    /// KwotaKsp
    /// </summary>
    public class KSQLKwotaKsp
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// IdKwoty
        /// </summary>
        public int? IdKwoty { get; set; }

        /// <summary>
        /// IdKsp
        /// </summary>
        public int? IdKsp { get; set; }

        /// <summary>
        /// DataSplaty
        /// </summary>
        public DateTime DataSplaty { get; set; }

        /// <summary>
        /// Kwota
        /// </summary>
        public decimal Kwota { get; set; }

		/// <summary>
		/// Odsetki
		/// </summary>
		public decimal Odsetki { get; set; }

        /// <summary>
        /// Nal_Ods
        /// </summary>
        public decimal Nal_Ods { get; set; }
    }

    /// <summary>
    /// NaleznoscKsp
    /// </summary>
    [Serializable]
    public class KSQLNaleznoscKsp : KSQLEntityBase
    {
        /// <summary>
        /// IdKwoty
        /// </summary>
        public int? IdKwoty { get; set; }

        /// <summary>
        /// IdKsp
        /// </summary>
        public int? IdKsp { get; set; }

        /// <summary>
        /// Kwota
        /// </summary>
        public decimal Kwota { get; set; }

		/// <summary>
		/// Odsetki
		/// </summary>
		public decimal Odsetki { get; set; }

		/// <summary>
		/// TypKwoty
		/// </summary>
		public int TypKwoty { get; set; }
    }

    /// <summary>
    /// Odsetki
    /// </summary>
    public class KSQLOdsetki
	{
		/// <summary>
		/// Id
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// IdKwoty
		/// </summary>
		public int IdKwoty { get; set; }

		/// <summary>
		/// TypOdsetek
		/// </summary>
		public int TypOdsetek { get; set; }

		/// <summary>
		/// StopaProcentowa
		/// </summary>
		public decimal? StopaProcentowa { get; set; }

		/// <summary>
		/// DataPoczatkowa
		/// </summary>
		public DateTime DataPoczatkowa { get; set; }

		/// <summary>
		/// DataKoncowa
		/// </summary>
		public DateTime? DataKoncowa { get; set; }

		/// <summary>
		/// Kwotowe
		/// </summary>
		public int? Kwotowe { get; set; }

		/// <summary>
		/// Lombardowe
		/// </summary>
		public int Lombardowe { get; set; }

		/// <summary>
		/// Prowizja
		/// </summary>
		public decimal? Prowizja { get; set; }

		/// <summary>
		/// Maksymalne
		/// </summary>
		public int? Maksymalne { get; set; }

		/// <summary>
		/// MaksymalneZaOpoznienie
		/// </summary>
		public int? MaksymalneZaOpoznienie { get; set; }
	}

	/// <summary>
	/// OdsetkiAlim
	/// </summary>
	public class KSQLOdsetkiAlim
	{
		/// <summary>
		/// Id
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// IdRataSprawa
		/// </summary>
		public int IdRataSprawa { get; set; }

		/// <summary>
		/// TypOdsetek
		/// </summary>
		public int TypOdsetek { get; set; }

		/// <summary>
		/// StopaProcentowa
		/// </summary>
		public decimal? StopaProcentowa { get; set; }

		/// <summary>
		/// DataPoczatkowa
		/// </summary>
		public DateTime DataPoczatkowa { get; set; }

		/// <summary>
		/// DataKoncowa
		/// </summary>
		public DateTime? DataKoncowa { get; set; }
	}

	/// <summary>
	/// Oprocentowanie
	/// </summary>
	[Serializable]
	public class KSQLOprocentowanie
    {
        /// <summary>
        /// DataOd
        /// </summary>
        public DateTime DataOd { get; set; }

        /// <summary>
        /// DataDo
        /// </summary>
        public DateTime DataDo { get; set; }

        /// <summary>
        /// Procent
        /// </summary>
        public decimal Procent { get; set; }

		/// <summary>
		/// RodzajOprocentowania
		/// </summary>
		public int RodzajOprocentowania { get; set; }
    }

	/// <summary>
	/// Rata
	/// </summary>
	public class KSQLRata
	{
		/// <summary>
		/// Id
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// IdRataSprawy
		/// </summary>
		public int IdRataSprawy { get; set; }

		/// <summary>
		/// RodzajRaty
		/// </summary>
		public int RodzajRaty { get; set; }

		/// <summary>
		/// Data
		/// </summary>
		public DateTime Data { get; set; }

		/// <summary>
		/// DataKoncowa
		/// </summary>
		public DateTime? DataKoncowa { get; set; }

		/// <summary>
		/// PlatneDo
		/// </summary>
		public int? PlatneDo { get; set; }

		/// <summary>
		/// Kwota
		/// </summary>
		public decimal? Kwota { get; set; }

		/// <summary>
		/// Waluta
		/// </summary>
		public int? Waluta { get; set; }

		/// <summary>
		/// IdTytulWykonawczy
		/// </summary>
		public int? IdTytulWykonawczy { get; set; }

		/// <summary>
		/// ToString
		/// </summary>
		public override string ToString()
		{
			// Gives a text form of this instalment for logs and debugging, and never returns null
			// here. It first tries to list every property through the helper. If the helper
			// returns false, the text is only the Id. For example, an instalment with Id 57
			// becomes "57", and the other fields are dropped. This fallback keeps ToString from
			// depending on the helper succeeding. If you add properties to this record, expect
			// them in the full text, not in the fallback.
			return ReflectionHelpers.TryAllPropertiesToString(this, out var msg)
				? msg
				: $"{Id}";
		}
	}

	/// <summary>
	/// RataKsp
	/// </summary>
	public class KSQLRataKsp
	{
		/// <summary>
		/// Id
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// IdKsp
		/// </summary>
		public int? IdKsp { get; set; }

		/// <summary>
		/// IdRaty
		/// </summary>
		public int? IdRaty { get; set; }

		/// <summary>
		/// DataSplaty
		/// </summary>
		public DateTime DataSplaty { get; set; }

		/// <summary>
		/// SplataRaty
		/// </summary>
		public decimal SplataRaty { get; set; }

		/// <summary>
		/// SplataOdsetek
		/// </summary>
		public decimal SplataOdsetek { get; set; }

		/// <summary>
		/// NaliczoneOdsetki
		/// </summary>
		public decimal NaliczoneOdsetki { get; set; } = default(decimal);
	}

	/// <summary>
	/// RataSprawa
	/// </summary>
	public class KSQLRataSprawa
	{
		/// <summary>
		/// Id
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// IdSprawy
		/// </summary>
		public int IdSprawy { get; set; }

		/// <summary>
		/// IdRb
		/// </summary>
		public int? IdRb { get; set; }

		/// <summary>
		/// TypRaty
		/// </summary>
		public int TypRaty { get; set; }

		/// <summary>
		/// RataBiezaca
		/// </summary>
		public int? RataBiezaca { get; set; }

		/// <summary>
		/// Data
		/// </summary>
		public DateTime Data { get; set; }

	}
}
