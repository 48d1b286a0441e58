/*
 * Turns a DataGridView into PDF bytes with iTextSharp. The PDF holds the application name, the
 * title and one line per filter, then a table of the visible columns in display order, with a grey
 * header row that repeats on each page. Rows are bold when the grid row's font is bold, and
 * numeric values are right-aligned; the internal helpers supply column order, header text, cell
 * text and those two tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Fonte = iTextSharp.text.Font;

namespace PdfUtility
{
    public static class PdfBuilder
    {
        private static readonly Type[] tiposNumericos =
        {
            typeof(byte), typeof(sbyte), typeof(short), typeof(ushort), typeof(int), typeof(uint),
            typeof(long), typeof(ulong), typeof(float), typeof(double), typeof(decimal)
        };

        /// <summary>
        /// Generates the PDF of the grid's visible columns. tamanhoDoPapel is the index of the paper combo
        /// of FConfiguraImpressao: 0 = A4, 1 = Carta, 2 = Ofício. With isCabecalhoQuebrado the titles
        /// keep the grid's line breaks (the wide grids need them); without it, each title goes on
        /// one line.
        /// </summary>
        public static byte[] Build(int tamanhoDoPapel, DataGridView grid, string titulo, Dictionary<string, string> filtros, string nomeDoAplicativo, bool paisagem, bool isCabecalhoQuebrado = true)
        {
            // Index 1 gives Letter, 2 gives Legal, and any other value, out-of-range ones
            // included, falls back to A4.
            var papel = tamanhoDoPapel == 1 ? PageSize.Letter : tamanhoDoPapel == 2 ? PageSize.Legal : PageSize.A4;
            if (paisagem)
                papel = papel.Rotate();

            var fonteDoAplicativo = criaFonte(9, Fonte.BOLD);
            var fonteDoTitulo = criaFonte(13, Fonte.BOLD);
            var fonteDosFiltros = criaFonte(8, Fonte.NORMAL);
            var fonteDoCabecalho = criaFonte(7, Fonte.BOLD);
            var fonteNormal = criaFonte(7, Fonte.NORMAL);
            var fonteNegrito = criaFonte(7, Fonte.BOLD);

            using (var stream = new MemoryStream())
            {
                var documento = new Document(papel, 20, 20, 20, 20);
                PdfWriter.GetInstance(documento, stream);
                documento.Open();

                documento.Add(new Paragraph(nomeDoAplicativo ?? string.Empty, fonteDoAplicativo));
                documento.Add(new Paragraph(titulo ?? string.Empty, fonteDoTitulo) { SpacingAfter = 4 });
                if (filtros != null)
                    foreach (var filtro in filtros)
                        documento.Add(new Paragraph(filtro.Key.TrimEnd() + " " + filtro.Value, fonteDosFiltros));

                var colunas = ColunasVisiveis(grid);
                if (colunas.Count > 0)
                {
                    var tabela = new PdfPTable(colunas.Count) { WidthPercentage = 100, HeaderRows = 1, SpacingBefore = 8 };
                    // Relative widths come from the grid's pixel widths, with a minimum of 1 each;
                    // columns of 70 and 140 px share the width 1:2.
                    tabela.SetWidths(colunas.Select(c => (float)Math.Max(c.Width, 1)).ToArray());

                    foreach (var coluna in colunas)
                    {
                        var celula = new PdfPCell(new Phrase(isCabecalhoQuebrado ? coluna.HeaderText ?? string.Empty : TituloDaColuna(coluna), fonteDoCabecalho));
                        celula.BackgroundColor = new BaseColor(220, 220, 220);
                        tabela.AddCell(celula);
                    }

                    foreach (DataGridViewRow linha in grid.Rows)
                    {
                        if (linha.IsNewRow || !linha.Visible)
                            continue;
                        var fonte = IsNegrito(linha) ? fonteNegrito : fonteNormal;
                        foreach (var coluna in colunas)
                        {
                            // Cells are read by the column's Index, not its display position, so
                            // reordered columns still pick the right value.
                            var celulaDoGrid = linha.Cells[coluna.Index];
                            var celula = new PdfPCell(new Phrase(TextoDaCelula(celulaDoGrid), fonte));
                            // The value's runtime type decides the alignment; a null value falls
                            // back to the column's ValueType.
                            if (IsNumerico(celulaDoGrid.Value?.GetType() ?? coluna.ValueType))
                                celula.HorizontalAlignment = Element.ALIGN_RIGHT;
                            tabela.AddCell(celula);
                        }
                    }
                    documento.Add(tabela);
                }

                // Close must come before ToArray so the finished PDF is written into the stream.
                documento.Close();
                return stream.ToArray();
            }
        }

        internal static List<DataGridViewColumn> ColunasVisiveis(DataGridView grid)
        {
            // Hidden columns are dropped and the rest are sorted by DisplayIndex, the on-screen
            // left-to-right order.
            return grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
        }

        internal static string TituloDaColuna(DataGridViewColumn coluna)
        {
            // Replacing \r\n before \n yields one space per break, not two; null header text gives
            // an empty string.
            return (coluna.HeaderText ?? string.Empty).Replace("\r\n", " ").Replace('\n', ' ');
        }

        internal static string TextoDaCelula(DataGridViewCell celula)
        {
            // FormattedValue keeps the column's Format, such as N2. Check boxes print Sim or Não,
            // with Indeterminate printed as Não, and images print as empty text.
            var valor = celula.FormattedValue;
            if (valor is bool marcado)
                return marcado ? "Sim" : "Não";
            if (valor is CheckState estado)
                return estado == CheckState.Checked ? "Sim" : "Não";
            if (valor is System.Drawing.Image)
                return string.Empty;
            return Convert.ToString(valor) ?? string.Empty;
        }

        internal static bool IsNumerico(Type tipo)
        {
            // Unwraps Nullable, so int? counts as numeric; a null type becomes object, which is
            // not in the list.
            tipo = Nullable.GetUnderlyingType(tipo ?? typeof(object)) ?? tipo;
            return tiposNumericos.Contains(tipo);
        }

        internal static bool IsNegrito(DataGridViewRow linha)
        {
            // The row's own font wins over the inherited one; a row with neither is not bold.
            var fonte = linha.DefaultCellStyle.Font ?? linha.InheritedStyle.Font;
            return fonte != null && fonte.Bold;
        }

        private static Fonte criaFonte(float tamanho, int estilo)
        {
            // Standard Helvetica with CP1252 encoding, not embedded, which covers Portuguese
            // accented letters.
            return FontFactory.GetFont(FontFactory.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED, tamanho, estilo);
        }
    }
}
