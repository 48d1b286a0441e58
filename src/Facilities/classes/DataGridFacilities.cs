using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class DataGridFacilities
    {
        /// <summary>
        /// Quebra os títulos das colunas onde o designer marcou com '_'.
        /// </summary>
        public static void WrapColumnHeaders(DataGridView grid)
        {
            foreach (DataGridViewColumn coluna in grid.Columns)
                coluna.HeaderText = coluna.HeaderText.Replace('_', '\n');
        }

        public static void SelectRow(DataGridView grid, int indice)
        {
            if (indice < 0 || indice >= grid.RowCount)
                return;
            grid.ClearSelection();
            var celula = grid.Rows[indice].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            if (celula != null)
                grid.CurrentCell = celula;
            grid.Rows[indice].Selected = true;
        }

        public static IEnumerable<int> SelectedIndexes(this DataGridView grid)
        {
            return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Concat(grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex))
                .Distinct().OrderBy(i => i).ToList();
        }

        /// <summary>
        /// A linha selecionada, ou -1 quando nenhuma está.
        /// </summary>
        public static int SelectedIndex(DataGridView grid)
        {
            return SelectedIndexes(grid).DefaultIfEmpty(-1).First();
        }
    }
}
