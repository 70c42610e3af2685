/*
 * Builds the office's export model from its database row, pulling the address and its bank
 * accounts from two injected converters.
 */
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL;

internal class KSQLKancelariaConverter : IKSQLKancelariaConverter
{
	private readonly IKSQLAdresConverter _adresConverter;
	private readonly IKSQLKontoBankoweConverter _kontoConverter;

	public KSQLKancelariaConverter(IKSQLAdresConverter adresConverter, IKSQLKontoBankoweConverter kontoConverter)
	{
		_adresConverter = adresConverter;
		_kontoConverter = kontoConverter;
	}

	public KSQLKancelaria Convert(Kancelaria kancelaria)
	{
		// A null office gives null, not an empty model.
		return kancelaria == null
			? null
			: new()
			{
				Adres = _adresConverter.ConvertAdres(kancelaria),
				Email = kancelaria.Email,
				GodzinyKancelaria = kancelaria.GodzinyPracy,
				Imie = kancelaria.Imie,
				NazwaSadu = kancelaria.NazwaSr,
				Nazwisko = kancelaria.Nazwisko,
				StronaWWW = kancelaria.Www,
				Nazwa = kancelaria.KancelariaKomornicza,
				RachunkiBankowe = _kontoConverter.Convert(kancelaria.KontaKancelarii?.Where((x) => 1 == x.Domyslne).Select((x) => x.IdKontaBankowegoNavigation))
			};
	}
}
