/*
 * Holds the data of one return-receipt envelope: its id, postage cost, letter and envelope type,
 * send and delivery dates, posting number, address and addressee. Callers read it through
 * IKopertaZwrotka.
 */
using System;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Newtonsoft.Json;
using IAdres = Ixnoria.Common.Shared.Abstractions.TheOverlord.IAdres;

namespace Ixnoria.Common.Shared.DataContainers
{
	public class KopertaZwrotka : IKopertaZwrotka
	{


		public virtual int IdKopertoZwrotki
		{
			get;
			set;
		}

		public virtual decimal KosztKorespondencji
		{
			get;
			set;
		}

		/// <summary>
		/// Nullable and stored apart from Adresat; nothing here keeps the two in step.
		/// </summary>
		public virtual int? IdOdbiorca
		{
			get;
			set;
		}

		public virtual ETypListu TypListu
		{
			get;
			set;
		}

		public virtual ETypKopertozwrotki TypKopertozwrotki
		{
			get;
			set;
		}

		public virtual DateTime? DataWyslania
		{
			get;
			set;
		}

		public virtual DateTime? DataDoreczenia
		{
			get;
			set;
		}

		public virtual string NumerNadawczy
		{
			get;
			set;
		}

		public virtual Adres Adres
		{
			get;
			set;
		}

		public virtual Uczestnik Adresat
		{
			get;
			set;
		}

        /// <summary>
        /// The explicit interface members are marked so Json.NET skips them; the public Adres and
        /// Adresat carry the data.
        /// </summary>
        [JsonIgnore]
		Abstractions.TheOverlord.IAdres IKopertaZwrotka.Adres => Adres;

        [JsonIgnore]
		IUczestnik IKopertaZwrotka.Adresat => Adresat;
	}
}
