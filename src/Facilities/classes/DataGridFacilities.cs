using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class DataGridFacilities
    {
        /// <summary>
        /// Breaks the column titles where the designer marked them with '_'.
        /// </summary>
        public static void WrapColumnHeaders(DataGridView grid)
        {
            foreach (DataGridViewColumn coluna in grid.Columns)
                coluna.HeaderText = coluna.HeaderText.Replace('_', '\n');
            // Mono does not grow the header for its lines.
            var linhas = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText.Split('\n').Length).DefaultIfEmpty(1).Max();
            if (linhas > 1)
                grid.ColumnHeadersHeight = Math.Max(grid.ColumnHeadersHeight, linhas * (grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font).Height + 8);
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
        /// The selected row; with none selected, the current row, or -1 when there is none.
        /// </summary>
        public static int SelectedIndex(DataGridView grid)
        {
            return SelectedIndexes(grid).DefaultIfEmpty(grid.CurrentCell?.RowIndex ?? -1).First();
        }
    }
}
