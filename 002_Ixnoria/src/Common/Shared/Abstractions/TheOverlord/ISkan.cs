/*
 * A mutable scanned file: id, creation date, optional receipt date, extension, raw content, name,
 * scan type and optional owner id.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface ISkan
{
	int IdSkanu { get; set; }
	DateTime DataUtworzenia { get; set; }
	DateTime? DataWplywu { get; set; }
	string RozszerzeniePliku { get; set; }
	byte[] Tresc { get; set; }
	string Nazwa { get; set; }
	ETypSkanu TypSkanu { get; set; }
	int? IdWlascicielaSkanu { get; set; }
}
