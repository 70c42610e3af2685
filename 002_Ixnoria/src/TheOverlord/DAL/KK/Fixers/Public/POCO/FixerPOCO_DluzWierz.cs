/*
 * Person record that adds a TypOsoby value, of type EKtoWplacaType, to FixerPOCO_Osoba.
 */
#region using directives

using Ixnoria.Common.Shared.Abstractions.Enums;

#endregion using directives

namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;

public class FixerPOCO_DluzWierz : FixerPOCO_Osoba
{
   public EKtoWplacaType TypOsoby { get; set; }
}
