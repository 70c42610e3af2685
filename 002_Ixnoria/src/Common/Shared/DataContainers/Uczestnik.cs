/*
 * Holds one participant's identification data (three name parts, NIP, PESEL, Regon, an identity
 * document, contacts and dates), with validity flags, addresses and bank accounts, and builds
 * display names from the name parts. Most string properties start empty rather than null.
 * WaszZnak, Adresy and RachunkiBankowe have no initializer and start null.
 */
using System;
using System.Collections.Generic;

using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Converters;

using Newtonsoft.Json;
using IAdres = Ixnoria.Common.Shared.Abstractions.Overlord.Common.IAdres;

namespace Ixnoria.Common.Shared.DataContainers
{
	public class Uczestnik : ISimpleOsobaInfo, IUczestnik, IID, IIdentifiable<int>
    {
	    #region Properties

	    /// <summary>
	    /// Defaults to -1. IID.ID reads and writes this same property, and
	    /// IIdentifiable&lt;int&gt;.Id only reads it, so all three views always agree.
	    /// </summary>
	    public virtual int IdUczestnika { get; set; } = -1;
	    int IID.ID { get => this.IdUczestnika; set => IdUczestnika = value; }
	    int IIdentifiable<int>.Id => IdUczestnika;

	    public virtual string Nazwa1 { get; set; } = string.Empty;

		public virtual string Nazwa2 { get; set; } = string.Empty;

		public virtual string Nazwa3 { get; set; } = string.Empty;

		public virtual bool IsOsobaFizyczna { get; set; } = false;

        public virtual bool IsZleOznaczonyWBazieJakoOsobaFizyczna { get; set; } = false;

        public virtual bool IsZleOznaczonyWBazieJakoOsobaNIEFizyczna { get; set; } = false;

        public virtual bool IsNieoznaczonyWBazieJakoOsobaFizycznaLubNiefizyczna { get; set; } = false;

        public virtual string NIP { get; set; } = string.Empty;

        public virtual string PESEL { get; set; } = string.Empty;

		public virtual string Regon { get; set; } = string.Empty;





		public virtual ERodzajDokumentu Rodzaj_dokumentu { get; set; }

		public virtual string Numer_dokumentu { get; set; } = string.Empty;

		/// <summary>
		/// The array is typed by interface, so JSON handling goes through
		/// ConcreteArrayTypeConverter, given NumerTelefonu and INumerTelefonu. It starts as an
		/// empty array, not null.
		/// </summary>
		[JsonConverter(typeof(ConcreteArrayTypeConverter<NumerTelefonu, INumerTelefonu>))]
        public virtual INumerTelefonu[] NumeryTelefonow { get; set; } = new INumerTelefonu[0];



		public virtual bool IsNIPValid { get; set; }

        public virtual bool IsPESELValid { get; set; }

        public virtual bool IsRegonValid { get; set; }

		/// <summary>
		/// Unlike the NIP, PESEL and Regon flags, this one is nullable, so null is a third state
		/// apart from false.
		/// </summary>
		public virtual bool? IsNumerDokumentuValid { get; set; }

		public virtual string Email { get; set; } = string.Empty;

        public virtual DateTime? DataUrodzenia { get; set; }

        public virtual DateTime? DataZgonu { get; set; }

        public virtual string AktZgonuUrzadStanuCywilnego { get; set; } = string.Empty;

        public virtual DateTime? DataAktuZgonu { get; set; }





		public virtual string? WaszZnak { get; set; }




		/// <summary>
		/// Returns the same list as Adresy, so it is null until Adresy is assigned.
		/// </summary>
		IReadOnlyList<Abstractions.Overlord.Common.IAdres> IUczestnik.Adresy => Adresy;

		public virtual List<Adres> Adresy { get; set; }

		IReadOnlyList<IRachunekBankowy> IUczestnik.RachunkiBankowe => RachunkiBankowe;

		public virtual List<RachunekBankowy> RachunkiBankowe { get; set; }

		#endregion





		#region Methods

		/// <summary>
		/// Only IsOsobaFizyczna decides the branch; the three IsZle/IsNieoznaczony flags are not
		/// consulted. When the flag is true it returns Nazwa2 alone, otherwise the merged name of
		/// all three parts.
		/// </summary>
		public virtual string GetNazwiskoOrNazwaRazem()
        {
            return this.IsOsobaFizyczna ? this.Nazwa2 : this.GetNormalizedNazwaRazem();
        }

        /// <summary>
        /// String formatting and interpolation of a Uczestnik therefore show the merged name, not
        /// the type name.
        /// </summary>
        public override string ToString()
        {
            string toret = GetNormalizedNazwaRazem();

			return toret;
        }

		/// <summary>
		/// The merging rules live in StringExtensions.MergeIntoNormalizedNazwaRazem, which receives
		/// the parts in the order Nazwa1, Nazwa2, Nazwa3.
		/// </summary>
		public virtual string GetNormalizedNazwaRazem()
		{
			string toret = StringExtensions.MergeIntoNormalizedNazwaRazem(this.Nazwa1, this.Nazwa2, this.Nazwa3);

			return toret;
		}

		#endregion
	}
}
