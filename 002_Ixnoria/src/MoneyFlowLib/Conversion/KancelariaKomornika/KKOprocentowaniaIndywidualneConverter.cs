/*
 * Maps an OprocentowaniaIndywidualne record to a KKOprocentowaniaIndywidualne and turns its double
 * percentage into a decimal that is clamped to the decimal range.
 */
using System;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKOprocentowaniaIndywidualneConverter : ConverterBase<OprocentowaniaIndywidualne, KKOprocentowaniaIndywidualne>, IConverter<OprocentowaniaIndywidualne, KKOprocentowaniaIndywidualne>
{
    protected override KKOprocentowaniaIndywidualne ConvertINTERNAL(OprocentowaniaIndywidualne oprocentowanie)
    {
        if (oprocentowanie is null)
            return null;

        // A missing Procent becomes 0; any other value is rounded to five decimal places, so
        // 7.1234567 becomes 7.12346.
        var value = oprocentowanie.Procent.HasValue ? Math.Round(oprocentowanie.Procent.Value, 5) : 0;
        decimal procent;
        // Casting a double outside the decimal range throws OverflowException, so out-of-range
        // values are pinned to Decimal.MinValue or Decimal.MaxValue before the cast.
        if (value < (double)Decimal.MinValue)
            procent = Decimal.MinValue;
        else if (value > (double)Decimal.MaxValue)
            procent = Decimal.MaxValue;
        else
            procent = (decimal)value;

        // IdRoszczenie is read with .Value, so a record without it throws.
        return new KKOprocentowaniaIndywidualne()
        {
            Id_roszczenie = oprocentowanie.IdRoszczenie.Value,
            Procent = procent,
            Od_daty = oprocentowanie.OdDaty,
        };
    }
}
