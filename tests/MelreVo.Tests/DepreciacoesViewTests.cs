/*
 * Opens the depreciation screen through the main window's menu and checks the grid columns, the
 * filter drop-down built from those columns, and the header height. It then checks the F5 reload
 * after a server-side change, the Excel export, and a useful-life value typed in its dialog
 * reaching the selected asset on the server.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using MelreVo.ViewModels;
using MelreVo.Views;
using Xunit;

namespace MelreVo.Tests
{
    /// <summary>
    /// The depreciation screen opened from the menu, under Xvfb.
    /// </summary>
    public class DepreciacoesViewTests : TesteComServidor
    {
        [Fact]
        public void MenuAbreATelaEAtualizarDoMenuRecarrega()
        {
            using (var principal = new FPrincipal())
            {
                var tela = AbrePeloMenu<DepreciacoesView>(principal);
                var grid = campo<DataGridView>(tela, "grid");
                // Five assets plus the totals row.
                Assert.Equal(6, grid.RowCount);
                ConfereColunas(grid);
                var btFiltrar = campo<ToolStripDropDownButton>(tela, "btFiltrar");
                // The drop-down is opened and closed once before its entries are compared with the
                // columns.
                btFiltrar.ShowDropDown();
                btFiltrar.HideDropDown();
                // One filter entry per column, tagged with its property.
                Assert.Equal(grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName), btFiltrar.DropDownItems.Cast<ToolStripItem>().Select(i => (string)i.Tag));

                // Headers the designer breaks with '_' show both lines.
                Assert.True(grid.ColumnHeadersHeight >= 2 * grid.Font.Height);

                servidor.Dados.ItensDeImobilizado.Single(i => i.Id == 7).FrequenciaDeDepreciacao = "Mensal";
                Pressiona(grid, Keys.F5);
                // Asset 7 now has monthly frequency, so it leaves the annual list that F5 reloads:
                // one row fewer.
                Assert.Equal(5, grid.RowCount);

                using (var planilha = new XLWorkbook(Exporta(campo<ToolStripMenuItem>(tela, "mnExportarParaExcel"), ".xlsx")))
                    Assert.Contains("Trator John Deere 7230J", planilha.Worksheet(1).CellsUsed().Select(c => c.GetString()));

                // The useful life typed in its dialog reaches the selected asset.
                var linha = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DepreciacoesViewModel.ItemVM)r.DataBoundItem).IdItem == 8).Index;
                // The row is located through its bound ItemVM, because its index depends on the
                // grid's order.
                Facilities.classes.DataGridFacilities.SelectRow(grid, linha);
                // The answer is registered before the menu click because ShowDialog blocks until
                // the dialog closes.
                RespondeDialogo<VidaUtilView>(d =>
                {
                    campo<GRBase.components.NumericTextBox>(d, "tbVidaUtil").Text = "60";
                    campo<Button>(d, "btOk").PerformClick();
                });
                campo<ToolStripMenuItem>(tela, "miAtribuirVidaUtil").PerformClick();
                Assert.Equal(60, servidor.Dados.ItensDeImobilizado.Single(i => i.Id == 8).VidaUtil);
            }
        }
    }
}
