/*
 * Bit flags on a long. Each member is a single power of two from 2 to 8388608, so reasons combine
 * with bitwise OR and are tested with HasFlag or a mask.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    [Flags]
    public enum EPrzyczynaNegatywnejWeryfikacji : long
    {
        /// <summary>
        /// Brak is the bit 2, not zero. No member has 0 or 1, so an empty combination has no name.
        /// </summary>
        Brak = 2,
        BrakKoduKlauzuli = 4,
        BrakKoduNakazu = 8,
        NiepoprawnyKodKlauzuli = 16,
        BrakTytuluWESadzie = 32,
        UchylonyNakaz = 64,
        WaznoscNakazuWygasla = 128,
        UchylonePostanowienie = 256,
        BrakPeselu = 512,
        NiezgodnyPESEL = 1024,
        BrakNipu = 2048,
        NiezgodnyNip = 4096,
        BrakRegonu = 8192,
        NiezgodnyRegon = 16384,
        BrakKrsu = 32768,
        NiezgodnyKrs = 65536,
        BrakDluznika = 131072,
        BrakImieniaINazwiska = 262144,
        NiezgodneImieLubNazwisko = 524288,
        NiezgodneDataKlauzuli = 1048576,
        NiezgodnaSygnaturaAkt = 2097152,
        ProblemTechnicznyESadu = 4194304,
        ProblemTechnicznyIxnoria = 8388608,
    }
}
