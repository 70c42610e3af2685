/*
 * Records one status change of a case, with its dates and closing method.
 */
using System;

namespace Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;

public class KKZmianaStanuSprawy
{
	public int ID { get; set; }
	
	public int? NewSposobZamkniecia { get; set; }

	public DateTime? DataZmiany { get; set; }
	
	public DateTime? DataPrawomocnosci { get; set; }
}
