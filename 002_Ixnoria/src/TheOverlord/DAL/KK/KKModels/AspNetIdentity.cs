/*
 * Entity models for three tables of the KK main database: actions taken on a case (Czynnosci) and
 * two kinds of decisions tied to a case (DecyzjeUww, DecyzjeZus). Each links to a Sprawy row
 * through the nullable IdSprawy key, and its navigation back to Sprawy is marked to be skipped
 * during copying and DFS traversal. Some columns are mapped twice, once as a byte and once as a
 * short property. DecyzjeUww reads its claim type from the byte form first and writes both forms
 * together.
 */
namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
	using System;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Ixnoria.Common.Shared.Abstractions.TheOverlord;
	using Ixnoria.Common.Shared.Abstractions.Enums;
	using Ixnoria.TheOverlord.DAL.Common;
	using Ixnoria.TheOverlord.DAL.Common.Helpers;
	using Ixnoria.TheOverlord.DAL.Common.Interfaces;
	using Ixnoria.TheOverlord.DAL.KK.Conversion;
	using Ixnoria.TheOverlord.DAL.KK.Interfaces;
	using Ixnoria.TheOverlord.DAL.KK.KKModelsP;

	[Serializable]
	public class Czynnosci : IKKMainDbEntity, IMelnotorDbHistoryable, IIxnoriaDbHistoryable, ISprawaLinkable
	{
		/// <summary>
		/// The column name contains a space, so the mapping depends on this attribute rather than
		/// the property name.
		/// </summary>
		[Column("Id Czynnosc")]
		[Key]
		[Description("Identyfikator czynności")]
		public int ID { get; set; }

		[Description("Identyfikator sprawy, do której należy czynność")]
		[Column("id sprawa")]
		public int? IdSprawy { get; set; }

		[Description("Data podjęcia czynności")]
		public DateTime? DataCzynnosci { get; set; }

		[Description("Data zapisu pisma w bazie")]
		public DateTime? DataBazy { get; set; }

		[Description("Nazwa czynności")]
		public string Czynnosc { get; set; }

		[Description("Identyfikator pisma powiązanego z czynnością")]
		public int? IdPismo { get; set; }

		/// <summary>
		/// Typ and TypShort are separate auto-properties bound to the same "typ" column, so setting
		/// one does not change the other.
		/// </summary>
		[Column("typ")]
		[Description("Typ czynności")]
		public byte Typ { get; set; }

		[Column("typ")]
		[Description("Typ czynności")]
		public short TypShort { get; set; }

		public short? NumerCzynnosci { get; set; }

		public string SymbolPracownik { get; set; }

		/// <summary>
		/// Mirrors Sprawy.CzynnosciNavigation, which makes this the many side of a case-to-actions
		/// relation keyed by IdSprawy.
		/// </summary>
		[IgnoreDuringCopying]
		[InverseProperty("CzynnosciNavigation")]
		[ForeignKey(nameof(IdSprawy))]
		[IgnoreDuringDFS]
		public virtual Sprawy IdSprawyNavigation { get; set; }

		[IgnoreDuringCopying]
		[InverseProperty("IdCzynnosciNavigation")]
		public virtual ICollection<KopertyZwrotkiCzynnosci> KopertyZwrotkiCzynnosciNavigation { get; set; }

		/// <summary>
		/// Being NotMapped, this list has no column and the database mapping never fills it, so it
		/// stays null until other code assigns it.
		/// </summary>
		[IgnoreDuringCopying]
		[NotMapped]
		public List<Pisma> PismaNavigation { get; set; }

		/// <summary>
		/// Builds the JSON text stored as this row's history entry from a flat copy of the entity.
		/// </summary>
		public string GetJsonForIxnoriaDbHistory()
		{
			return FlatCopyCreator.SerializeFlatCopy(this);
		}

		/// <summary>
		/// Uses only the key. For example, ID 15 gives "Czynnosci 15".
		/// </summary>
		public string GetDescriptionForThirdPartyDbHistory()
		{
			return $"Czynnosci {this.ID}";
		}
	}

	[Serializable]
	public class DecyzjeUww : IKKMainDbEntity, ISprawaLinkable
	{
		[Column("Id")]		
		[Key]
		[Description("Identyfikator decyzji UWW")]
		public int ID { get; set; }

		[Column("Id sprawa")]
		[Description("Identyfikator sprawy powiązanej z decyzją")]
		public int? IdSprawy { get; set; }

		[Description("Miesiąc, w którym dana decyzja weszła w życie")]
		public int? Miesiac { get; set; }

		[Description("Rok, w którym dana decyzja weszła w życie")]
		public int? Rok { get; set; }

		[Description("Kwota raty danej decyzji")]
		public double? Kwota { get; set; }

		[Description("Opłata doliczona do raty danej decyzji")]
		public double? Oplata { get; set; }

		[Description("Informacja czy w danej decyzji powstała zaległość")]
		public bool? Zaleglosc { get; set; }

		[Description("Miesiąc, w którym dana decyzja przestaje obowiązywać")]
		public int? MiesiacDo { get; set; }

		[Description("Rok, w którym dana decyzja przestaje obowiązywać")]
		public int? RokDo { get; set; }

		/// <summary>
		/// Same dual byte/short mapping of "typ" as in Czynnosci, but nullable here.
		/// </summary>
		[Column("typ")]
		[Description("Typ decyzji")]
		public byte? Typ { get; set; }

		[Column("typ")]
		[Description("Typ decyzji")]
		public short? TypShort { get; set; }

		[Description("Data  powstania decyzji")]
		public DateTime? Data { get; set; }

		[Column("typ_roszcz")]
		[Description("Typ roszczenia w danej decyzji")]
		public byte? TypRoszcz { get; set; }

		[Description("Typ roszczenia w danej decyzji")]
		[Column("typ_roszcz")]
		public short? TypRoszczShort { get; set; }

		[Description("Dzień miesiąca, do którego należy płacić odsetki")]
		public short? TerminOdsetek { get; set; }

		[Description("Identyfikator tytułu wykonawczego, powiązanego z daną decyzją")]
		public int IdTytulWyk { get; set; }

		[IgnoreDuringCopying]
		[IgnoreDuringDFS]
		[InverseProperty("DecyzjeUwwNavigation")]
		[ForeignKey(nameof(IdSprawy))]
		public virtual Sprawy IdSprawaNavigation { get; set; }	

		/// <summary>
		/// The byte column wins when set. For example, TypRoszcz null and TypRoszczShort 3 pass 3
		/// to the converter, and both null pass null.
		/// </summary>
		public ETypRoszczenia? GetTypRoszczenia()
		{
			return KKCommonEnumConverters.GetTypRoszczenia(this.TypRoszcz ?? this.TypRoszczShort);
		}

		public void SetTypRoszczenia(ETypRoszczenia? typ)
		{
			// If the converter yields no value, .Value throws and neither claim-type property is
			// changed.
			int typB = KKCommonEnumConverters.GetTypRoszczenia(typ).Value;
			// Both forms are written so that GetTypRoszczenia gives the same result whichever one
			// it reads.
			this.TypRoszcz = (byte)typB;
			this.TypRoszczShort = (short)typB;
		}
	}

	[Serializable]
	public class DecyzjeZus : IKKMainDbEntity, ISprawaLinkable
	{
		[Column("Id Decyzje Zuss")]
		[Key]
		[Description("Identyfikator decyzji ZUS")]
		public int ID { get; set; }

		[Column("Id sprawa")]
		[Description("Identyfikator sprawy powiązanej z decyzją")]
		public int? IdSprawy { get; set; }

		/// <summary>
		/// Month and year are short here, while DecyzjeUww stores them as int.
		/// </summary>
		[Description("Miesiąc, w którym dana decyzja weszła w życie")]
		public short? Miesiac { get; set; }

		[Description("Rok, w którym dana decyzja weszła w życie")]
		public short? Rok { get; set; }

		[Description("Kwota raty danej decyzji")]
		public double? Kwota { get; set; }

		[Description("Opłata doliczona do raty danej decyzji")]
		public double? Oplata { get; set; }

		[Description("Informacja czy w danej decyzji powstała zaległość")]
		public bool? Zaleglosc { get; set; }

		[Description("Identyfikator tytułu wykonawczego, powiązanego z daną decyzją")]
		public int IdTytulWyk { get; set; }

		/// <summary>
		/// Mirrors Sprawy.DecyzjeZusNavigation through the IdSprawy key.
		/// </summary>
		[ForeignKey(nameof(IdSprawy))]
		[IgnoreDuringCopying]
		[InverseProperty("DecyzjeZusNavigation")]
		[IgnoreDuringDFS]
		public virtual Sprawy IdSprawaNavigation { get; set; }
	}	
}
