/*
 * Table row check results; Exist and NotExist alias the first two.
 */
namespace Ixnoria.Launcher.DAL.OldIxnoriaDatabase;

public enum ECheckExistTableRow
{
	ExistsTableRow,
	NotExistsTableRow,
	ErrorCheckTableRow,
	Exist = ExistsTableRow,
	NotExist = NotExistsTableRow
}
