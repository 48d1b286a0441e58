/*
 * Opens the real WinForms screens from the main form's menu and drives them as a user would,
 * selecting grid rows, pressing keys, clicking menu items and buttons, and answering dialogs. A
 * click that opens a modal dialog returns only after the dialog closes, so each answer is
 * registered beforehand with RespondeDialogo or RespondeMensagem. Private controls are reached by
 * field name through campo. The grid's last row is the totals row, so counts are the shown items
 * plus one. Exports are written to files through Exporta and read back with ClosedXML or
 * TextoDoPdf, and saved edits are checked in the server data.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using GRBase.selecao;
using MelreVo.Views;
using Xunit;

namespace MelreVo.Tests
{
    /// <summary>
    /// The inventory screen and the item editor opened for real under Xvfb.
    /// </summary>
    public class InventarioDoImobilizadoViewTests : TesteComServidor
    {
        /// <summary>
        /// Walks the whole control tree depth-first, yielding each descendant of type T before its
        /// children. It serves the file dialog, whose controls have no known field names.
        /// </summary>
        private static IEnumerable<T> controles<T>(Control controle)
            => controle.Controls.Cast<Control>().SelectMany(c => (c is T t ? new[] { t } : new T[0]).Concat(controles<T>(c)));

        [Fact]
        public void MenuAbreATelaComOsItensEATotalizacao()
        {
            using (var principal = new FPrincipal())
            {
                var tela = AbrePeloMenu<InventarioDoImobilizadoView>(principal);
                var grid = campo<DataGridView>(tela, "grid");
                // Active items plus the totals row.
                Assert.Equal(servidor.Dados.ItensDeImobilizado.Count(i => i.Ativo) + 1, grid.RowCount);
                ConfereColunas(grid);
                Assert.False(grid.Columns.Contains("CodigoNuntec"));

                // The Excel export is saved as .xlsx and opened with ClosedXML, and some used cell
                // must hold the known item description.
                using (var planilha = new XLWorkbook(Exporta(campo<ToolStripMenuItem>(tela, "mnExportarParaExcel"), ".xlsx")))
                    Assert.Contains("Trator John Deere 7230J", planilha.Worksheet(1).CellsUsed().Select(c => c.GetString()));

                // The print settings dialog that the PDF export opens is confirmed with OK
                // beforehand.
                RespondeDialogo<PdfUtility.FConfiguraImpressao>(d => d.DialogResult = DialogResult.OK);
                // The grid has many columns: the PDF breaks the longer values in its cells.
                Assert.Contains("(Soja)", TextoDoPdf(Exporta(campo<ToolStripMenuItem>(tela, "mnExportarParaPdf"), ".pdf")));
            }
        }

        [Fact]
        public void DelNaGradeExcluiOItemSelecionado()
        {
            using (var principal = new FPrincipal())
            {
                var tela = AbrePeloMenu<InventarioDoImobilizadoView>(principal);
                var grid = campo<DataGridView>(tela, "grid");
                var linhas = grid.RowCount;
                // RowCount - 2 is the last item row, just above totals, and its Id is read from
                // the bound ItemVM before it is deleted.
                var id = ((MelreVo.ViewModels.InventarioDoImobilizadoViewModel.ItemVM)grid.Rows[linhas - 2].DataBoundItem).Id;
                Facilities.classes.DataGridFacilities.SelectRow(grid, linhas - 2);
                // The deletion confirmation is answered Yes before Delete is pressed.
                RespondeMensagem("Yes");
                Pressiona(grid, Keys.Delete);
                // One row fewer, and the item is gone from the server data.
                Assert.Equal(linhas - 1, grid.RowCount);
                Assert.DoesNotContain(servidor.Dados.ItensDeImobilizado, i => i.Id == id);
            }
        }

        [Fact]
        public void ComponenteAlteradoPelaListaECopiaComComponentesChegamAoServidor()
        {
            using (var principal = new FPrincipal())
            {
                var tela = AbrePeloMenu<InventarioDoImobilizadoView>(principal);
                var grid = campo<DataGridView>(tela, "grid");
                // The row index of item 2, found through the bound ItemVM.
                var linha = grid.Rows.Cast<DataGridViewRow>().Single(r => ((MelreVo.ViewModels.InventarioDoImobilizadoViewModel.ItemVM)r.DataBoundItem).Id == 2).Index;
                Facilities.classes.DataGridFacilities.SelectRow(grid, linha);
                var mensagem = "";
                // Every message box is captured, so an empty string afterwards means none was
                // shown.
                RespondeMensagem(m => mensagem = m);
                // The editor opened by F2 receives a new description, saves and closes.
                RespondeDialogo<ItemDeImobilizadoView>(d =>
                {
                    campo<TextBox>(d, "tbDescricao").Text = "Pá carregadeira revisada";
                    campo<Button>(d, "btSalvar").PerformClick();
                    d.Close();
                });
                Pressiona(grid, Keys.F2);
                Assert.Equal("", mensagem);
                Assert.Equal("Pá carregadeira revisada", servidor.Dados.ItensDeImobilizado.Single(i => i.Id == 2).Descricao);

                // Its log tells who changed it.
                string[] log = null;
                // The first row of the transaction history must name the admin user and an
                // alteration.
                RespondeDialogo<FHistoricoDeTransacoes>(d =>
                {
                    log = campo<DataGridView>(d, "grid").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue.ToString()).ToArray();
                    d.Close();
                });
                campo<ToolStripMenuItem>(tela, "mnConsultarLog").PerformClick();
                Assert.Contains("admin", log);
                Assert.Contains("Alteração", log);

                // The copy of item 1 and of its two components are new records.
                Facilities.classes.DataGridFacilities.SelectRow(grid, 0);
                // The copy of row 0 is saved from the editor unchanged.
                RespondeDialogo<ItemDeImobilizadoView>(d => { campo<Button>(d, "btSalvar").PerformClick(); d.Close(); });
                campo<ToolStripButton>(tela, "btCopiar").PerformClick();
                Assert.Equal("", mensagem);
                // The last top-level item, with no IdItemPrincipal, is the copy: it has a new Id,
                // the same description and two components of its own, while item 1 keeps its two.
                var copia = servidor.Dados.ItensDeImobilizado.Last(i => i.IdItemPrincipal == null);
                Assert.NotEqual(1, copia.Id);
                Assert.Equal(servidor.Dados.ItensDeImobilizado.Single(i => i.Id == 1).Descricao, copia.Descricao);
                Assert.Equal(2, servidor.Dados.ItensDeImobilizado.Count(i => i.IdItemPrincipal == copia.Id));
                Assert.Equal(2, servidor.Dados.ItensDeImobilizado.Count(i => i.IdItemPrincipal == 1));
            }
        }

        [Fact]
        public void AnexaEConsultaDocumentosDoItem()
        {
            // A small temporary file to attach, whose content is compared after it is opened.
            var arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "nota-fiscal-teste.txt");
            System.IO.File.WriteAllText(arquivo, "NF 123");
            using (var principal = new FPrincipal())
            {
                var tela = AbrePeloMenu<InventarioDoImobilizadoView>(principal);
                var grid = campo<DataGridView>(tela, "grid");
                Facilities.classes.DataGridFacilities.SelectRow(grid, 0);
                // Under Mono the file dialog is a form of its own.
                RespondeDialogo<Form>(d =>
                {
                    // The file path goes into the editable combo box and Open is clicked; the
                    // dialog is recognised by its title prefix.
                    controles<ComboBox>(d).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = arquivo;
                    controles<Button>(d).Single(b => b.Text == "Open").PerformClick();
                }, f => f.Text.StartsWith("Anexar arquivos"));
                campo<ToolStripMenuItem>(tela, "mnAnexarArquivos").PerformClick();
                // After attaching, the row's item reports that it has attachments.
                Assert.True(((MelreVo.ViewModels.InventarioDoImobilizadoViewModel.ItemVM)grid.Rows[0].DataBoundItem).IsPossuiAnexos);

                // Abrir writes the document to the temp folder and hands it to the viewer.
                RespondeDialogo<FDocumentosVinculados>(d =>
                {
                    // Any message raised while opening the document is swallowed.
                    campo<ListBox>(d, "lbDocumentos").SelectedIndex = 0;
                    RespondeMensagem(m => { });
                    campo<Button>(d, "btAbrir").PerformClick();
                    d.Close();
                });
                campo<ToolStripMenuItem>(tela, "mnConsultarAnexos").PerformClick();
                // The newest copy of the file in any subfolder of the MelreVo temp folder must
                // hold the original content.
                var aberto = new System.IO.DirectoryInfo(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MelreVo"))
                    .GetFiles("nota-fiscal-teste.txt", System.IO.SearchOption.AllDirectories).OrderBy(f => f.LastWriteTimeUtc).Last();
                Assert.Equal("NF 123", System.IO.File.ReadAllText(aberto.FullName));
            }
        }

        [Fact]
        public void FiltroDaColunaMostraOIcone()
        {
            using (var principal = new FPrincipal())
            {
                var tela = AbrePeloMenu<InventarioDoImobilizadoView>(principal);
                var btFiltrar = campo<ToolStripDropDownButton>(tela, "btFiltrar");
                var empresa = btFiltrar.DropDownItems.Cast<ToolStripItem>().Single(i => (string)i.Tag == "NomeDaEmpresa");
                // In the auto-filter dialog the first option is unchecked and the second checked,
                // then OK is clicked.
                RespondeDialogo<FSelecionaOpcoesDeAutoFiltro>(d =>
                {
                    var lista = campo<CheckedListBox>(d, "clbOpcoes");
                    lista.SetItemChecked(0, false);
                    lista.SetItemChecked(1, true);
                    campo<Button>(d, "btOk").PerformClick();
                });
                // The drop-down is shown before the click, as a user would do, and is shown and
                // hidden again before the icon is read.
                btFiltrar.ShowDropDown();
                empresa.PerformClick();
                btFiltrar.ShowDropDown();
                btFiltrar.HideDropDown();
                // An active filter is marked by an image on its menu item, and fewer rows remain
                // than without it.
                Assert.NotNull(empresa.Image);
                var grid = campo<DataGridView>(tela, "grid");
                Assert.True(grid.RowCount < servidor.Dados.ItensDeImobilizado.Count(i => i.Ativo) + 1);
            }
        }

        [Fact]
        public void EditorAbreEmConsultaETrocaAPosse()
        {
            // Item 1 is loaded from the service and opened in three editors in turn. The same DTO
            // is passed to each, and the second editor's typing is read straight from it.
            var item = WebserviceClients.Services.Imobilizado.ConsultaItemDeImobilizado(Facilities.classes.Login.SessionId, 1);
            var cnpj = item.CpfCnpj;
            // In consultation mode, Cancel reads Fechar and Save is hidden, while the components
            // grid and CPF/CNPJ box still show the item's data.
            using (var consulta = new ItemDeImobilizadoView(item, true))
            {
                consulta.Show();
                Application.DoEvents();
                Assert.Equal("Fechar", campo<Button>(consulta, "btCancelar").Text);
                Assert.False(campo<Button>(consulta, "btSalvar").Visible);
                Assert.Equal(item.Componentes.Count, campo<DataGridView>(consulta, "gridComponentes").RowCount);
                Assert.Equal(cnpj, campo<MaskedTextBox>(consulta, "tbCpfCnpj").Text);
            }
            using (var editor = new ItemDeImobilizadoView(item, false))
            {
                // The account dialog takes only an analytic account; saved, the stored CNPJ is still valid.
                editor.Show();
                Application.DoEvents();
                var recusa = "";
                // An analytic account other than the current one, so the change is visible.
                var conta = servidor.Dados.ContasContabeis.First(c => c.IsAnalitica && c.Id != item.IdContaContabil);
                RespondeDialogo<GRBase.selecao.Views.SelecaoDeContaContabilView>(d =>
                {
                    var linhas = campo<DataGridView>(d, "grid");
                    RespondeMensagem(m => recusa = m);
                    // A synthetic account is chosen first and rejected with a message, then the
                    // target account is chosen and accepted.
                    linhas.CurrentCell = linhas.Rows.Cast<DataGridViewRow>().First(r => !((DataTransfer.DTO.ContaContabilDTO)((Domain.selectable.SelectableItem)r.Tag).Objeto).IsAnalitica).Cells[1];
                    campo<Button>(d, "btOk").PerformClick();
                    linhas.CurrentCell = linhas.Rows.Cast<DataGridViewRow>().First(r => ((Domain.selectable.SelectableItem)r.Tag).Id == conta.Id).Cells[1];
                    campo<Button>(d, "btOk").PerformClick();
                });
                campo<Button>(editor, "btProcurarContaContabil").PerformClick();
                Assert.Contains("Selecione uma conta analítica!", recusa);
                Assert.Equal(conta.Nome, campo<TextBox>(editor, "tbContaContabil").Text);
                var valor = campo<TextBox>(editor, "tbValorDeAquisicao");
                valor.SelectAll();
                // While the box has focus it keeps the raw digits, and the DTO already holds the
                // value.
                Digita(valor, "15000");
                Assert.Equal((15000m, "15000"), (item.ValorDeAquisicao, valor.Text));
                // Leaving the box formats it with a thousands separator and two decimals.
                campo<TextBox>(editor, "tbValorAtual").Focus();
                Application.DoEvents();
                Assert.Equal("15,000.00", valor.Text);
                // One digit changed inside the formatted value, as a user edits it.
                valor.Select(0, 1);
                Digita(valor, "2");
                campo<TextBox>(editor, "tbValorAtual").Focus();
                Application.DoEvents();
                Assert.Equal((25000m, "25,000.00"), (item.ValorDeAquisicao, valor.Text));

                var mensagem = "";
                RespondeMensagem(m => mensagem = m);
                campo<Button>(editor, "btSalvar").PerformClick();
                Assert.Equal(("", DialogResult.OK), (mensagem, editor.DialogResult));
                var salvo = servidor.Dados.ItensDeImobilizado.Single(i => i.Id == 1);
                // The CNPJ is unchanged, while the new account and the new value are stored.
                Assert.Equal((cnpj, conta.Id, 25000m), (salvo.CpfCnpj, salvo.IdContaContabil, salvo.ValorDeAquisicao));
            }
            using (var editor = new ItemDeImobilizadoView(item, false))
            {
                editor.Show();
                Application.DoEvents();
                var abas = campo<TabControl>(editor, "tabControl1");
                var terceiros = campo<TabPage>(editor, "tpInformacoesTerceiros");
                Assert.DoesNotContain(terceiros, abas.TabPages.Cast<TabPage>());
                // Choosing third-party ownership adds the third-party tab and clears the
                // accounting account.
                campo<ComboBox>(editor, "cbRelacaoDePosse").SelectedItem = "Terceiros";
                Application.DoEvents();
                Assert.Contains(terceiros, abas.TabPages.Cast<TabPage>());
                Assert.Null(item.IdContaContabil);

                // The owner picked on the page that came back shows its name.
                abas.SelectedTab = terceiros;
                Application.DoEvents();
                var dono = "";
                // In the owner dialog the second row is picked, and its caption is expected in the
                // owner name box.
                RespondeDialogo<FSelecionaItens>(d =>
                {
                    var linhas = campo<DataGridView>(d, "grid");
                    linhas.CurrentCell = linhas.Rows[1].Cells[1];
                    dono = ((Domain.selectable.SelectableItem)linhas.Rows[1].Tag).Caption;
                    campo<Button>(d, "btOk").PerformClick();
                });
                campo<Button>(editor, "btSelecionarProprietario").PerformClick();
                Assert.Equal(dono, campo<TextBox>(editor, "tbNomeDoProprietario").Text);

                // What the combo boxes choose, each on its page, is saved.
                var escolhas = new[] { "cbUnidadeDeTrabalho", "cbTipoDeUso", "cbFrequenciaDeDepreciacao", "cbTipoDeContratacao" }.Select(nome =>
                {
                    var combo = campo<ComboBox>(editor, nome);
                    abas.SelectedTab = abas.TabPages.Cast<TabPage>().SingleOrDefault(p => p.Contains(combo)) ?? abas.SelectedTab;
                    Application.DoEvents();
                    combo.SelectedItem = combo.Items.Cast<object>().Last(i => !Equals(i, combo.SelectedItem));
                    return combo.SelectedItem;
                }).ToList();
                campo<Button>(editor, "btSalvar").PerformClick();
                Assert.Equal(DialogResult.OK, editor.DialogResult);
                var salvo = servidor.Dados.ItensDeImobilizado.Single(i => i.Id == 1);
                // The four choices reach the server in this order, together with the third-party
                // ownership.
                Assert.Equal(escolhas, new object[] { salvo.UnidadeDeTrabalho, salvo.TipoDeUso, salvo.FrequenciaDeDepreciacao, salvo.TipoDeContratacao });
                Assert.Equal("Terceiros", salvo.RelacaoDePosse);
            }
        }
    }
}
