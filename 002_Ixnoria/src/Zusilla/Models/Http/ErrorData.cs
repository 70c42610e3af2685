/*
 * Pairs an enum error value of any enum type with an EResponseResult; the constructor sets both,
 * and both stay reassignable.
 */
using System;
using Ixnoria.Zusilla.Http.Enums;

namespace Ixnoria.Zusilla.Models.Http;

public class ErrorData
{
    public ErrorData(Enum errorResult, EResponseResult additionalData)
    {
        ErrorResult = errorResult;
        ResponseResult = additionalData;
    }

    public Enum ErrorResult { get; set; }
    public EResponseResult ResponseResult { get; set; }
}
