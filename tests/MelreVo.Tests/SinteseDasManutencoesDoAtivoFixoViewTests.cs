using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using ExcelUtility;
using Facilities.classes;
using MelreVo.Views;
using Xunit;

namespace MelreVo.Tests
{
    /// <summary>
    /// A síntese aberta pelo menu e os seus detalhes, sob o Xvfb.
    /// </summary>
    public class SinteseDasManutencoesDoAtivoFixoViewTests : TesteComServidor
    {
        [Fact]
        public void MenuAbreASinteseQueExportaComOsFiltrosEDetalha()
        {
            using (var principal = new FPrincipal())
            {
                principal.Show();
                campo<ToolStripMenuItem>(principal, "miSinteseDasManutencoesDoAtivoFixo").PerformClick();
                Application.DoEvents();
                var tela = principal.MdiChildren.OfType<SinteseDasManutencoesDoAtivoFixoView>().Single();
                var grid = campo<DataGridView>(tela, "grid");
                Assert.Equal(4, grid.RowCount);
                ConfereColunas(grid);
                var chip = campo<GRBase.components.FilterButton>(tela, "filtroDePeriodo");
                Assert.True(chip.Visible);
                Assert.EndsWith(System.DateTime.Today.ToString("dd/MM/yyyy"), chip.Text.Text);
                var anos = campo<GRBase.components.FilterButton>(tela, "filtroDeAnosAgricolas");
                Assert.False(anos.Visible);

                // A year picked from the "+" menu shows its chip before the filter is applied.
                var ano = "";
                RespondeDialogo<GRBase.selecao.FSelecionaItens>(d =>
                {
                    var item = campo<DataGridView>(d, "grid").Rows.Cast<DataGridViewRow>().Select(r => (Domain.selectable.SelectableItem)r.Tag).First();
                    item.Selected = true;
                    ano = item.Caption;
                    campo<Button>(d, "btOk").PerformClick();
                });
                campo<Button>(tela, "btAdicionarFiltro").PerformClick();
                Escolhe(campo<ToolStripMenuItem>(tela, "miAnosAgricolas"));
                Assert.True(anos.Visible);
                Assert.Equal(ano, anos.Text.Text);

                campo<ToolStripMenuItem>(tela, "mnExportarParaExcel").PerformClick();
                using (var planilha = new XLWorkbook(XlsViewer.UltimoArquivo))
                    Assert.Contains("Período: " + chip.Text.Text, planilha.Worksheet(1).CellsUsed().Select(c => c.GetString()));

                var linhas = 0;
                RespondeDialogo<DetalhesDasManutencoesDoAtivoFixoView>(d =>
                {
                    linhas = campo<DataGridView>(d, "grid").RowCount;
                    campo<ToolStripMenuItem>(d, "mnExportarParaExcel").PerformClick();
                    d.Close();
                });
                DataGridFacilities.SelectRow(grid, 0);
                campo<ToolStripButton>(tela, "btDetalhar").PerformClick();
                Assert.True(linhas > 1);
                using (var planilha = new XLWorkbook(XlsViewer.UltimoArquivo))
                    Assert.Contains("Código de frota: " + grid.Rows[0].Cells["CodigoDeFrota"].Value, planilha.Worksheet(1).CellsUsed().Select(c => c.GetString()));
            }
        }
    }
}
