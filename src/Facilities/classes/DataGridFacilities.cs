using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class DataGridFacilities
    {
        /// <summary>
        /// Quebra em linhas os títulos mais largos que a coluna.
        /// </summary>
        public static void WrapColumnHeaders(DataGridView grid)
        {
            foreach (DataGridViewColumn coluna in grid.Columns)
            {
                var fonte = coluna.HeaderCell.Style.Font ?? grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font;
                var texto = new StringBuilder();
                var linha = string.Empty;
                foreach (var palavra in coluna.HeaderText.Replace('\n', ' ').Split(' '))
                {
                    var tentativa = linha.Length == 0 ? palavra : linha + " " + palavra;
                    if (linha.Length > 0 && TextRenderer.MeasureText(tentativa, fonte).Width > coluna.Width - 8)
                    {
                        texto.Append(linha).Append('\n');
                        linha = palavra;
                    }
                    else
                        linha = tentativa;
                }
                coluna.HeaderText = texto.Append(linha).ToString();
            }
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
