/*
 * Base Dluznik view with three name parts and two integer ids; every other Dluznik info interface
 * here extends it.
 */
namespace Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
public interface IDluznikInfoBasic
{
    public string Nazwa1 { get; }
    public string Nazwa2 { get; }
    public string Nazwa3 { get; }
    public int IdDluznika { get; }
    public int IdOsobyUczestnika { get; }
}
