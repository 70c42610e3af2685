/*
 * Turns a case record into its database model. Status changes and amounts go through injected
 * converters, and the remaining fields are copied directly.
 */
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.Basics.Convertion.KomornikSQL;

internal class KSQLSprawaConverter : ConverterBase<Sprawa, KSQLSprawa>
{
	/// <summary>
	/// Both converters arrive through the constructor, so the caller decides how child records are
	/// mapped.
	/// </summary>
	private readonly IConverter<StanSprawy, KSQLZmianaStanuSprawy> _sprawyStatusConverter;
	private readonly IConverter<Kwota, KSQLKwota>                  _kwotyConverter;

	public KSQLSprawaConverter(IConverter<StanSprawy, KSQLZmianaStanuSprawy> sprawyStatusConverter, 
	                           IConverter<Kwota, KSQLKwota> kwotyConverter)
	{
		_sprawyStatusConverter   = sprawyStatusConverter;
		_kwotyConverter          = kwotyConverter;
	}

	protected override KSQLSprawa ConvertINTERNAL(Sprawa sprawa)
	{
		// Converting the navigation collection yields an array that is stored as
		// ZmianyStanuSprawy.
		KSQLZmianaStanuSprawy[]    sprawyStatusy = _sprawyStatusConverter.Convert(sprawa.StanSprawyNavigation);
		// Each amount of the case is mapped in the same way, and the result fills Kwoty.
		KSQLKwota[]                kwotyWytycznych = _kwotyConverter.Convert(sprawa.Kwota);
		
		KSQLSprawa                 result = new()
		{
			DataWplywu = sprawa.DataWplywu,
			DataWszczecia = sprawa.DataWszczecia,
			DataZakonczenia = sprawa.DataZakonczenia,
			Esad = sprawa.Esad,
			Ident = sprawa.ID,
			Ile_tomow = sprawa.IleTomow,
			Kategoria_akt = sprawa.KategoriaAkt,
			Kategoria_sprawy = sprawa.KategoriaSprawy,
			Litera = sprawa.Litera,
			NrSprawy = sprawa.NrSprawy,
			RokSprawy = sprawa.RokSprawy,
			TypSprawy = sprawa.TypSprawy,
			Ustawa = sprawa.GetUstawa(),
			ZWyboru = sprawa.ZWyboru,
			ZmianyStanuSprawy = sprawyStatusy,
			StanAktualny = sprawa.StanAktualny,
			StanDodatkowy = sprawa.StanDodatkowy,
			Przekazane = sprawa.Przekazane,
			PrzekazaneDo = sprawa.PrzekazaneDo,
			ZRewiru = sprawa.ZRewiru,
			Kwoty = kwotyWytycznych,
		};
		return result;
	}
}
