/*
 * Units for trimming a DateTime; Months is the only value.
 */
namespace Ixnoria.Utils.ExtensionMethods;

public enum EDateTimeTrim
{
    Months
}
