/*
 * Exports a DataGridView to an .xlsx workbook with ClosedXML. The sheet holds a header block, a
 * blank row, bold column titles, and then one row per visible grid row. Column choice, titles,
 * bold rows, numeric types and cell text all come from PdfBuilder, so the sheet follows the same
 * rules as that class. The workbook is saved to the temp folder and disposed before its path is
 * handed to PdfViewer.View.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using PdfUtility;

namespace ExcelUtility
{
    public static class XlsViewer
    {
        /// <summary>
        /// Writes the grid's visible columns to a temporary spreadsheet and opens it.
        /// </summary>
        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo, Dictionary<string, string> filtros = null)
        {
            // The eight hex characters from a new Guid keep two exports with the same title from
            // overwriting each other.
            var caminho = Path.Combine(Path.GetTempPath(), nomeDoArquivo(titulo) + "_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".xlsx");

            using (var pasta = new XLWorkbook())
            {
                var planilha = pasta.Worksheets.Add(nomeDaPlanilha(titulo));
                var linha = 1;

                planilha.Cell(linha++, 1).Value = nomeDoAplicativo ?? string.Empty;
                planilha.Cell(linha, 1).Value = titulo ?? string.Empty;
                planilha.Cell(linha++, 1).Style.Font.Bold = true;
                if (filtros != null)
                    foreach (var filtro in filtros)
                        planilha.Cell(linha++, 1).Value = filtro.Key.TrimEnd() + " " + filtro.Value;
                // Example: with two filters, rows 1 to 4 hold the application name, the title and
                // the filters. Row 5 stays blank, the column titles go in row 6 and data starts in
                // row 7.
                linha++;

                var colunas = PdfBuilder.ColunasVisiveis(grid);
                for (var i = 0; i < colunas.Count; i++)
                    planilha.Cell(linha, i + 1).Value = PdfBuilder.TituloDaColuna(colunas[i]);
                // Skipped when there are no columns, since the range would then end at column 0.
                if (colunas.Count > 0)
                    planilha.Range(linha, 1, linha, colunas.Count).Style.Font.Bold = true;
                linha++;

                foreach (DataGridViewRow linhaDoGrid in grid.Rows)
                {
                    // The grid's placeholder row for new entries and any hidden rows are left out.
                    if (linhaDoGrid.IsNewRow || !linhaDoGrid.Visible)
                        continue;
                    var negrito = PdfBuilder.IsNegrito(linhaDoGrid);
                    for (var i = 0; i < colunas.Count; i++)
                    {
                        var celula = planilha.Cell(linha, i + 1);
                        // colunas[i].Index maps the visible column back to its cell in the grid
                        // row, since hidden columns leave gaps in the positions.
                        preencheCelula(celula, linhaDoGrid.Cells[colunas[i].Index], colunas[i]);
                        if (negrito)
                            celula.Style.Font.Bold = true;
                    }
                    linha++;
                }

                // Math.Max keeps the range at least one column wide when no column is visible.
                planilha.Columns(1, Math.Max(colunas.Count, 1)).AdjustToContents();
                pasta.SaveAs(caminho);
            }

            PdfViewer.View(caminho);
        }

        private static void preencheCelula(IXLCell celula, DataGridViewCell celulaDoGrid, DataGridViewColumn coluna)
        {
            var valor = celulaDoGrid.Value;
            if (valor != null && PdfBuilder.IsNumerico(valor.GetType()))
            {
                // Stored as a double so Excel treats it as a number. The grid's display format is
                // carried over when it can be translated.
                celula.Value = Convert.ToDouble(valor);
                var formato = formatoNumerico(celulaDoGrid.InheritedStyle.Format);
                if (formato != null)
                    celula.Style.NumberFormat.Format = formato;
            }
            else if (valor is DateTime data)
            {
                celula.Value = data;
                // Values at midnight get a date-only format; any other time also shows hours and
                // minutes.
                celula.Style.DateFormat.Format = data.TimeOfDay == TimeSpan.Zero ? "dd/mm/yyyy" : "dd/mm/yyyy hh:mm";
            }
            else
                celula.Value = PdfBuilder.TextoDaCelula(celulaDoGrid);
        }

        // Translates the grid's N2, F3, ... formats into Excel's.
        private static string formatoNumerico(string formato)
        {
            // Only N and F formats, in either case, are translated. Others, such as C2, return
            // null and the cell keeps Excel's default format.
            if (string.IsNullOrEmpty(formato) || !"NnFf".Contains(formato[0]))
                return null;
            // The digits after the letter give the decimal places, 2 when they are absent or
            // unreadable. For example, "N2" gives "#,##0.00", "F3" gives "0.000", "N0" gives
            // "#,##0" and "N" gives "#,##0.00".
            var casas = formato.Length > 1 && int.TryParse(formato.Substring(1), out var n) ? n : 2;
            var decimais = casas > 0 ? "." + new string('0', casas) : string.Empty;
            return (char.ToUpper(formato[0]) == 'N' ? "#,##0" : "0") + decimais;
        }

        private static string nomeDoArquivo(string titulo)
        {
            // Characters not allowed in Windows file names, control characters and spaces become
            // underscores, and leading or trailing underscores and dots are trimmed. For example,
            // "Síntese das manutenções" becomes "Síntese_das_manutenções".
            var nome = new string((titulo ?? string.Empty).Select(c => "<>:\"/\\|?*".IndexOf(c) >= 0 || char.IsControl(c) || char.IsWhiteSpace(c) ? '_' : c).ToArray()).Trim('_', '.');
            return nome.Length == 0 ? "Planilha" : nome;
        }

        private static string nomeDaPlanilha(string titulo)
        {
            // Removes the characters Excel rejects in sheet names; the next step cuts the result
            // to Excel's 31-character limit.
            var nome = new string((titulo ?? string.Empty).Where(c => "[]:*?/\\'".IndexOf(c) < 0 && !char.IsControl(c)).ToArray()).Trim();
            if (nome.Length > 31)
                nome = nome.Substring(0, 31).Trim();
            return nome.Length == 0 ? "Planilha" : nome;
        }
    }
}
