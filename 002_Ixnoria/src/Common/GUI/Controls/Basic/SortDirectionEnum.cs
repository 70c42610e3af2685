/*
 * Sort direction, where None means that no sorting is applied.
 */
namespace Ixnoria.Common.GUI.Controls.Basic
{
    public enum SortDirectionEnum
    {
        None,

        Ascending,

        Descending
    }
}
