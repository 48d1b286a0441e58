using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using MelreVo.Views;
using Xunit;

namespace MelreVo.Tests
{
    /// <summary>
    /// The detailed report opened from the menu, under Xvfb.
    /// </summary>
    public class CustosDeManutencaoAnaliticoViewTests : TesteComServidor
    {
        [Fact]
        public void MenuAbreORelatorioQueExportaEEmiteComQuebras()
        {
            using (var principal = new FPrincipal())
            {
                var tela = AbrePeloMenu<CustosDeManutencaoAnaliticoView>(principal);
                var grid = campo<DataGridView>(tela, "grid");
                Assert.Equal(7, grid.RowCount);
                ConfereColunas(grid);
                Assert.True(campo<GRBase.components.FilterButton>(tela, "filtroDePeriodo").Visible);
                Assert.True(campo<ToolStripMenuItem>(tela, "miFazendas").Available);

                // A farm picked from the "+" menu shows its chip.
                var fazenda = AdicionaFiltro(tela, "miFazendas");
                var chip = campo<GRBase.components.FilterButton>(tela, "filtroDeFazendas");
                Assert.True(chip.Visible);
                Assert.Equal(fazenda, chip.Text.Text);
                campo<Button>(tela, "btCancelarFiltro").PerformClick();
                Assert.False(chip.Visible);

                using (var planilha = new XLWorkbook(Exporta(campo<ToolStripMenuItem>(tela, "mnExportarParaExcel"), ".xlsx")))
                    Assert.Contains(planilha.Worksheet(1).CellsUsed().Select(c => c.GetString()), t => t.StartsWith("Período: "));

                Assert.Contains("Trator John Deere 7230J", TextoDoPdf(Exporta(campo<ToolStripButton>(tela, "btEmitirRelatorioComQuebras"), ".pdf")));

                // The search, after its pause, reads what the cells show, not the type name of the
                // row's DTO: only the totals row is left.
                campo<TextBox>(tela, "tbLocalizar").Text = "DTO";
                var fim = System.DateTime.Now.AddSeconds(2);
                while (grid.RowCount > 1 && System.DateTime.Now < fim)
                    Application.DoEvents();
                Assert.Equal(1, grid.RowCount);
            }
        }
    }
}
