using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace Ixnoria.Overlord;

public interface IInsertEzajecieNotyfikacjaInputDto
{
    /// <summary>
    /// Id w naszym systemie w wersji long (czyt. Id_Komunikatu|...|long|24506)
    /// </summary>
    long IdNotyfikacji { get; }

    /// <summary>
    /// 053–STATUS_REALIZACJI_PISMA or 053–STATUS_FIZYCZNEGO_PRZETWARZANIA_PISMA - w wersji int
    /// </summary>
    int TypNotyfikacji { get; }

    DateTime DataNotyfikacji { get; }

    /// <summary>
    /// Unlike the other members, this one is settable through the interface.
    /// </summary>
    string? DescriptionNotyfikacji { get; set; }
}
