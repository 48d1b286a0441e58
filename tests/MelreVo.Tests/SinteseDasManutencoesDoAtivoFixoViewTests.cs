/*
 * Opens the summary from the FPrincipal menu and checks the real screen. It expects three asset
 * rows plus the total row, and a period chip that ends with today's date. A year chip must appear
 * as soon as a year is picked from the "+" menu. The Excel export must carry the filter labels,
 * and the details dialog reached from btDetalhar must export its own filters. ClosedXML reads the
 * exported workbooks back so their cells can be searched.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using Facilities.classes;
using MelreVo.Views;
using Xunit;

namespace MelreVo.Tests
{
    /// <summary>
    /// The summary opened from the menu and its details, under Xvfb.
    /// </summary>
    public class SinteseDasManutencoesDoAtivoFixoViewTests : TesteComServidor
    {
        [Fact]
        public void MenuAbreASinteseQueExportaComOsFiltrosEDetalha()
        {
            using (var principal = new FPrincipal())
            {
                var tela = AbrePeloMenu<SinteseDasManutencoesDoAtivoFixoView>(principal);
                var grid = campo<DataGridView>(tela, "grid");
                Assert.Equal(4, grid.RowCount);
                ConfereColunas(grid);
                var chip = campo<GRBase.components.FilterButton>(tela, "filtroDePeriodo");
                Assert.True(chip.Visible);
                // The period chip's text ends with today's date.
                Assert.EndsWith(System.DateTime.Today.ToString("dd/MM/yyyy"), chip.Text.Text);
                var anos = campo<GRBase.components.FilterButton>(tela, "filtroDeAnosAgricolas");
                Assert.False(anos.Visible);

                // A year picked from the "+" menu shows its chip before the filter is applied.
                var ano = AdicionaFiltro(tela, "miAnosAgricolas");
                Assert.True(anos.Visible);
                Assert.Equal(ano, anos.Text.Text);

                using (var planilha = new XLWorkbook(Exporta(campo<ToolStripMenuItem>(tela, "mnExportarParaExcel"), ".xlsx")))
                    Assert.Contains("Período: " + chip.Text.Text, planilha.Worksheet(1).CellsUsed().Select(c => c.GetString()));

                var linhas = 0;
                string planilhaDosDetalhes = null;
                // Registered before the click: when the details dialog opens, it counts the rows,
                // exports them and closes the dialog so the modal call returns.
                RespondeDialogo<DetalhesDasManutencoesDoAtivoFixoView>(d =>
                {
                    linhas = campo<DataGridView>(d, "grid").RowCount;
                    planilhaDosDetalhes = Exporta(campo<ToolStripMenuItem>(d, "mnExportarParaExcel"), ".xlsx");
                    d.Close();
                });
                // Selects the first summary row so that Detalhar opens that asset.
                DataGridFacilities.SelectRow(grid, 0);
                campo<ToolStripButton>(tela, "btDetalhar").PerformClick();
                // More than one row means there are detail lines as well as the total row.
                Assert.True(linhas > 1);
                using (var planilha = new XLWorkbook(planilhaDosDetalhes))
                    Assert.Contains("Código de frota: " + grid.Rows[0].Cells["CodigoDeFrota"].Value, planilha.Worksheet(1).CellsUsed().Select(c => c.GetString()));
            }
        }
    }
}
