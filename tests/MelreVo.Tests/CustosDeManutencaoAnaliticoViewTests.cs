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
    /// O relatório analítico aberto pelo menu, sob o Xvfb.
    /// </summary>
    public class CustosDeManutencaoAnaliticoViewTests : TesteComServidor
    {
        [Fact]
        public void MenuAbreORelatorioQueExportaEEmiteComQuebras()
        {
            using (var principal = new FPrincipal())
            {
                principal.Show();
                campo<ToolStripMenuItem>(principal, "miCustosDeManutencaoAnalitico").PerformClick();
                Application.DoEvents();
                var tela = principal.MdiChildren.OfType<CustosDeManutencaoAnaliticoView>().Single();
                var grid = campo<DataGridView>(tela, "grid");
                Assert.Equal(7, grid.RowCount);
                ConfereColunas(grid);
                Assert.True(campo<GRBase.components.FilterButton>(tela, "filtroDePeriodo").Visible);
                Assert.True(campo<ToolStripMenuItem>(tela, "miFazendas").Available);

                campo<ToolStripMenuItem>(tela, "mnExportarParaExcel").PerformClick();
                using (var planilha = new XLWorkbook(XlsViewer.UltimoArquivo))
                    Assert.Contains(planilha.Worksheet(1).CellsUsed().Select(c => c.GetString()), t => t.StartsWith("Período: "));

                var inicio = System.DateTime.Now.AddSeconds(-1);
                campo<ToolStripButton>(tela, "btEmitirRelatorioComQuebras").PerformClick();
                Assert.Contains(new System.IO.DirectoryInfo(System.IO.Path.GetTempPath()).GetFiles("*.pdf"), f => f.LastWriteTime >= inicio);
            }
        }
    }
}
