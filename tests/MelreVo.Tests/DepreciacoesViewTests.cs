using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using ExcelUtility;
using MelreVo.Views;
using Xunit;

namespace MelreVo.Tests
{
    /// <summary>
    /// A tela de depreciações aberta pelo menu, sob o Xvfb.
    /// </summary>
    public class DepreciacoesViewTests : TesteComServidor
    {
        [Fact]
        public void MenuAbreATelaEAtualizarDoMenuRecarrega()
        {
            using (var principal = new FPrincipal())
            {
                principal.Show();
                campo<ToolStripMenuItem>(principal, "miDepreciacoes").PerformClick();
                Application.DoEvents();
                var tela = principal.MdiChildren.OfType<DepreciacoesView>().Single();
                var grid = campo<DataGridView>(tela, "grid");
                Assert.Equal(6, grid.RowCount);
                ConfereColunas(grid);
                var btFiltrar = campo<ToolStripDropDownButton>(tela, "btFiltrar");
                btFiltrar.ShowDropDown();
                btFiltrar.HideDropDown();
                Assert.True(btFiltrar.DropDownItems.Count > 10);

                // Headers the designer breaks with '_' show both lines.
                Assert.True(grid.ColumnHeadersHeight >= 2 * grid.Font.Height);

                servidor.Dados.ItensDeImobilizado.Single(i => i.Id == 7).FrequenciaDeDepreciacao = "Mensal";
                Pressiona(grid, Keys.F5);
                Assert.Equal(5, grid.RowCount);

                campo<ToolStripMenuItem>(tela, "mnExportarParaExcel").PerformClick();
                using (var planilha = new XLWorkbook(XlsViewer.UltimoArquivo))
                    Assert.Contains("Trator John Deere 7230J", planilha.Worksheet(1).CellsUsed().Select(c => c.GetString()));
            }
        }
    }
}
