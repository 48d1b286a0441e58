/*
 * Turns the analytic maintenance-cost view model into a landscape A4 PDF and returns its bytes.
 * GeraPdf drops the summary rows and groups the remaining items by asset, in order of first
 * appearance. It writes a header block, then one table per asset, and each table ends with a
 * subtotal row. The subtotals add up to the grand total, which is printed in its own table at the
 * end. The column titles, the width array and every data row must keep the same eleven columns in
 * the same order.
 */
using System;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MelreVo.ViewModels;
using Fonte = iTextSharp.text.Font;
using ItemVM = MelreVo.ViewModels.CustosDeManutencaoAnaliticoViewModel.ItemVM;

namespace MelreVo.Builders
{
    /// <summary>
    /// Report broken down by asset: one table per asset with its subtotal and, at the end, the grand total.
    /// </summary>
    public class CustosDeManutencaoAnaliticoPdfBuilder
    {
        /// <summary>
        /// Printed under the application name in the 13-point bold font.
        /// </summary>
        private const string titulo = "216 - Relatório analítico de custos de manutenção";

        /// <summary>
        /// Column titles in print order. Each item row adds its cells in this order, and
        /// colunas.Length sets the column count of every table and the span of the total rows.
        /// </summary>
        private static readonly string[] colunas =
        {
            "Data", "Documento", "Fornecedor", "Tipo", "Especialidade", "Horímetro/ Odômetro", "Discriminação",
            "Quantidade", "Unidade", "Valor unitário", "Valor total"
        };
        /// <summary>
        /// Relative widths, one per entry in colunas. They add up to 100, so Discriminação gets 18
        /// percent of the table width and Unidade gets 5.
        /// </summary>
        private static readonly float[] larguras = { 7, 10, 14, 8, 9, 7, 18, 7, 5, 7, 8 };

        /// <summary>
        /// Each builder instance creates its fonts once through criaFonte, which is static so these
        /// initializers can call it.
        /// </summary>
        private readonly Fonte fonteDoAplicativo = criaFonte(9, Fonte.BOLD);
        private readonly Fonte fonteDoTitulo = criaFonte(13, Fonte.BOLD);
        private readonly Fonte fonteDosFiltros = criaFonte(8, Fonte.NORMAL);
        private readonly Fonte fonteDoBem = criaFonte(8, Fonte.BOLD);
        private readonly Fonte fonteNormal = criaFonte(7, Fonte.NORMAL);
        private readonly Fonte fonteNegrito = criaFonte(7, Fonte.BOLD);

        /// <summary>
        /// Builds the whole document in memory. An empty item list still yields the header block
        /// and a grand total row of zero.
        /// </summary>
        public byte[] GeraPdf(CustosDeManutencaoAnaliticoViewModel viewModel)
        {
            // The screen's totals row is left out by its type; sorting and searching keep it last.
            var grupos = viewModel.Itens.Where(i => !(i is CustosDeManutencaoAnaliticoViewModel.SumarioVM))
                                        .GroupBy(i => i.DescricaoECodigoDoBem)
                                        .ToList();

            using (var stream = new MemoryStream())
            {
                // Landscape A4 with 20-point margins on every side, which leaves room for the
                // eleven columns.
                var documento = new Document(PageSize.A4.Rotate(), 20, 20, 20, 20);
                // Attaches the writer to the stream. This has to happen before Open so the pages
                // are written into it.
                PdfWriter.GetInstance(documento, stream);
                documento.Open();

                documento.Add(new Paragraph(Presentation.Infra.Context.Context.NomeDoAplicativo, fonteDoAplicativo));
                documento.Add(new Paragraph(titulo, fonteDoTitulo) { SpacingAfter = 4 });
                // One line per filter. Trailing spaces are trimmed from the key and exactly one
                // space separates it from the value.
                foreach (var filtro in viewModel.DescricoesDosFiltros)
                    documento.Add(new Paragraph(filtro.Key.TrimEnd() + " " + filtro.Value, fonteDosFiltros));

                decimal totalGeral = 0;
                foreach (var grupo in grupos)
                {
                    // Items without a total count as zero: totals of 10.50, null and 4.25 give a
                    // subtotal of 14.75.
                    var subtotal = grupo.Sum(i => i.ValorTotal ?? 0);
                    totalGeral += subtotal;

                    // The asset name and the column titles repeat when the table continues on the next page.
                    var tabela = new PdfPTable(colunas.Length) { WidthPercentage = 100, HeaderRows = 2, SpacingBefore = 10 };
                    // SetWidths needs one width per column, so larguras and colunas must stay the
                    // same length.
                    tabela.SetWidths(larguras);
                    // The asset row and the column titles are the first two rows added, so
                    // HeaderRows = 2 repeats exactly these two. The asset text comes from the
                    // group's first item, so category, business unit and farm are taken from that
                    // item only.
                    tabela.AddCell(new PdfPCell(new Phrase(cabecalhoDoBem(grupo.First()), fonteDoBem))
                    {
                        Colspan = colunas.Length, Border = Rectangle.NO_BORDER, PaddingBottom = 4
                    });
                    foreach (var coluna in colunas)
                        tabela.AddCell(new PdfPCell(new Phrase(coluna, fonteNegrito)) { BackgroundColor = new BaseColor(220, 220, 220) });

                    foreach (var item in grupo)
                    {
                        // Cells go in colunas order. A null value still adds an empty cell through
                        // adicionaCelula, so every row fills all eleven columns and later cells do
                        // not shift.
                        adicionaCelula(tabela, item.Data?.ToString("dd/MM/yyyy"), false);
                        adicionaCelula(tabela, item.Documento, false);
                        adicionaCelula(tabela, item.NomeDoFornecedor, false);
                        adicionaCelula(tabela, item.TipoDeManutencao, false);
                        adicionaCelula(tabela, item.Especialidade, false);
                        // Numbers are right-aligned and use the current culture's separators. The
                        // reading keeps one decimal, while quantities and values keep two.
                        adicionaCelula(tabela, item.LeituraHorimetro?.ToString("#,##0.0"), true);
                        adicionaCelula(tabela, item.DiscriminacaoDaDespesa, false);
                        adicionaCelula(tabela, item.Quantidade?.ToString("#,##0.00"), true);
                        adicionaCelula(tabela, item.Unidade, false);
                        adicionaCelula(tabela, item.ValorUnitario?.ToString("#,##0.00"), true);
                        adicionaCelula(tabela, item.ValorTotal?.ToString("#,##0.00"), true);
                    }
                    // Closes the asset table with its subtotal before the table is added to the
                    // document.
                    adicionaTotal(tabela, "Subtotal", subtotal);
                    documento.Add(tabela);
                }

                // The grand total sits in its own table with the same widths, so its value lines
                // up under Valor total. This table has no header rows.
                var total = new PdfPTable(colunas.Length) { WidthPercentage = 100, SpacingBefore = 10 };
                total.SetWidths(larguras);
                adicionaTotal(total, "Total geral", totalGeral);
                documento.Add(total);

                // Close writes out the remaining content, so the bytes are read only after it to
                // return a complete PDF.
                documento.Close();
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Starts from the description and code, or a placeholder when it is null. Each non-empty
        /// category, business unit and farm is then appended after four spaces. If only a category
        /// is filled in, the result is the description, four spaces, then "Categoria:" and the
        /// category.
        /// </summary>
        private static string cabecalhoDoBem(ItemVM item)
        {
            var texto = item.DescricaoECodigoDoBem ?? "(Bem sem descrição)";
            if (!string.IsNullOrEmpty(item.CategoriaDoBem))
                texto += "    Categoria: " + item.CategoriaDoBem;
            if (!string.IsNullOrEmpty(item.NomeDaUnidadeDeNegocio))
                texto += "    Unidade de negócio: " + item.NomeDaUnidadeDeNegocio;
            if (!string.IsNullOrEmpty(item.NomeDaFazenda))
                texto += "    Fazenda: " + item.NomeDaFazenda;
            return texto;
        }

        /// <summary>
        /// A null text becomes an empty cell so the row keeps its column count. isNumero chooses
        /// right alignment over left.
        /// </summary>
        private void adicionaCelula(PdfPTable tabela, string texto, bool isNumero)
        {
            tabela.AddCell(new PdfPCell(new Phrase(texto ?? string.Empty, fonteNormal))
            {
                HorizontalAlignment = isNumero ? Element.ALIGN_RIGHT : Element.ALIGN_LEFT
            });
        }

        /// <summary>
        /// Adds one full row: the label spans all but the last column, and the amount fills the
        /// last column, under Valor total, with two decimals.
        /// </summary>
        private void adicionaTotal(PdfPTable tabela, string texto, decimal valor)
        {
            tabela.AddCell(new PdfPCell(new Phrase(texto, fonteNegrito)) { Colspan = colunas.Length - 1 });
            tabela.AddCell(new PdfPCell(new Phrase(valor.ToString("#,##0.00"), fonteNegrito)) { HorizontalAlignment = Element.ALIGN_RIGHT });
        }

        /// <summary>
        /// Helvetica with the CP1252 encoding, not embedded in the PDF. CP1252 covers the accented
        /// letters used in the titles and columns.
        /// </summary>
        private static Fonte criaFonte(float tamanho, int estilo)
        {
            return FontFactory.GetFont(FontFactory.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED, tamanho, estilo);
        }
    }
}
