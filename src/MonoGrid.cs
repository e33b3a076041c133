using System.Windows.Forms;

namespace BizTalkCrossReferenceManager.UI
{
    /// <summary>
    /// Works around Mono's DataGridView for the data screens' grids.
    /// </summary>
    internal static class MonoGrid
    {
        /// <summary>
        /// Under Mono, a grid whose new row was entered counts that row as being added until the current
        /// cell leaves the new row while the grid binds again: till then a refill shows no new row, and
        /// ending the edit of a row typed there drops the row and fails. The current cell is put on the
        /// new row and the grid binds again to the same currency manager.
        /// </summary>
        public static void LeaveNewRow(DataGridView grid, int columnIndex)
        {
            grid.CurrentCell = grid[columnIndex, grid.NewRowIndex];
            grid.BindingContext = new BindingContext();
        }
    }
}
