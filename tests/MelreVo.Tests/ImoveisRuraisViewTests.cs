using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using ExcelUtility;
using GRBase.selecao;
using MelreVo.Views;
using PdfUtility;
using Xunit;

namespace MelreVo.Tests
{
    /// <summary>
    /// A tela aberta de verdade, pelo menu da janela principal, sob o Xvfb.
    /// </summary>
    public class ImoveisRuraisViewTests : TesteComServidor
    {
        private static ImoveisRuraisView abrePeloMenu(FPrincipal principal)
        {
            campo<ToolStripMenuItem>(principal, "miImoveisRurais").PerformClick();
            Application.DoEvents();
            return principal.MdiChildren.OfType<ImoveisRuraisView>().Single();
        }

        [Fact]
        public void MenuAbreATelaComOsImoveis()
        {
            using (var principal = new FPrincipal())
            {
                principal.Show();
                var tela = abrePeloMenu(principal);
                var grid = campo<DataGridView>(tela, "grid");
                Assert.Equal(servidor.Dados.ImoveisRurais.Count, grid.RowCount);
                ConfereColunas(grid);
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => "Fazenda Rio Claro".Equals(c.Value)));

                // Ins opens the editor of a new property.
                var incluindo = false;
                RespondeDialogo<ImovelRuralView>(d => { incluindo = !d.viewModel.IsIdImovelVisivel; d.Close(); });
                Pressiona(grid, Keys.Insert);
                Assert.True(incluindo);

                // O filtro escolhido aparece no chip e mostra Ok/Cancelar.
                RespondeDialogo<FSelecionaItens>(d =>
                {
                    campo<DataGridView>(d, "grid").Rows.Cast<DataGridViewRow>().Select(r => (Domain.selectable.SelectableItem)r.Tag)
                        .Single(i => i.Caption == "Rio Verde - GO").Selected = true;
                    campo<Button>(d, "btOk").PerformClick();
                });
                typeof(ImoveisRuraisView).GetMethod("mnFiltros_ItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tela, new object[] { null, new ToolStripItemClickedEventArgs(campo<ToolStripItem>(tela, "miMunicipios")) });
                Application.DoEvents();
                var chip = campo<GRBase.components.FilterButton>(tela, "lbMunicipio");
                Assert.True(chip.Visible);
                Assert.Equal("Rio Verde - GO", chip.Text.Text);
                Assert.True(campo<Control>(tela, "panelBotoesDoFiltro").Visible);
                campo<Button>(tela, "btAplicarFiltro").PerformClick();
                Application.DoEvents();
                Assert.Equal(1, grid.RowCount);
            }
        }

        [Fact]
        public void LinkAlteraAContraparteDaLinhaEscolhidaQueViraJuridica()
        {
            var imovel = WebserviceClients.Services.Imobilizado.ConsultaImovelRural(Facilities.classes.Login.SessionId, 1);
            using (var editor = new ImovelRuralView(imovel, false))
            {
                editor.Show();
                Application.DoEvents();
                var grid = campo<DataGridView>(editor, "gridContrapartes");
                grid.Focus();
                grid.CurrentCell = grid.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // The link takes the focus, and the grid clears its selection as it leaves.
                var link = campo<LinkLabel>(editor, "lkAlterarContraparte");
                link.Focus();
                Application.DoEvents();

                var mascaras = "";
                RespondeDialogo<ContraparteDeImovelRuralView>(d =>
                {
                    campo<ComboBox>(d, "cbNatureza").SelectedItem = "JURIDICA";
                    Application.DoEvents();
                    var cnpj = campo<MaskedTextBox>(d, "tbCnpj");
                    mascaras = $"{cnpj.Visible} {campo<MaskedTextBox>(d, "tbCpf").Visible}";
                    cnpj.Focus();
                    cnpj.Text = "13085967000165";
                    campo<Button>(d, "btSalvar").Focus();
                    campo<Button>(d, "btSalvar").PerformClick();
                });
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                Assert.Equal("True False", mascaras);
                Assert.Equal(("JURIDICA", "13085967000165"), (imovel.Contrapartes[1].Natureza, imovel.Contrapartes[1].Cnpj));
            }
        }

        [Fact]
        public void ExportaParaExcelEPdf()
        {
            using (var principal = new FPrincipal())
            {
                principal.Show();
                var tela = abrePeloMenu(principal);
                var grid = campo<DataGridView>(tela, "grid");

                campo<ToolStripMenuItem>(tela, "mnExportarParaExcel").PerformClick();
                using (var planilha = new XLWorkbook(XlsViewer.UltimoArquivo))
                {
                    var texto = planilha.Worksheet(1).CellsUsed().Select(c => c.GetString()).ToList();
                    Assert.Contains("Fazenda Santa Helena", texto);
                    Assert.Contains(grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).HeaderText.Replace('\n', ' '), texto);
                }

                var inicio = DateTime.Now.AddSeconds(-1);
                RespondeDialogo<FConfiguraImpressao>(d => { d.cbOrientacao.Text = "Paisagem"; d.DialogResult = DialogResult.OK; });
                campo<ToolStripMenuItem>(tela, "mnExportarParaPdf").PerformClick();
                var pdf = new DirectoryInfo(Path.GetTempPath()).GetFiles("*.pdf").Where(f => f.LastWriteTime >= inicio).OrderBy(f => f.LastWriteTime).LastOrDefault();
                Assert.NotNull(pdf);
                Assert.StartsWith("%PDF", File.ReadAllText(pdf.FullName).Substring(0, 4));
            }
        }

        [Fact]
        public void ColunasEscondidasFicamParaAProximaVez()
        {
            using (var principal = new FPrincipal())
            {
                principal.Show();
                var tela = abrePeloMenu(principal);
                RespondeDialogo<FSelecionaColunas>(d =>
                {
                    var lista = campo<CheckedListBox>(d, "lista");
                    lista.SetItemChecked(lista.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Bairro"), false);
                    campo<Button>(d, "btOk").PerformClick();
                });
                campo<ToolStripButton>(tela, "btSelecionarColunas").PerformClick();
                Assert.False(campo<DataGridView>(tela, "grid").Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Bairro").Visible);
                tela.Close();

                Entra("admin");
                var outra = abrePeloMenu(principal);
                Assert.False(campo<DataGridView>(outra, "grid").Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Bairro").Visible);
            }
        }
    }
}
