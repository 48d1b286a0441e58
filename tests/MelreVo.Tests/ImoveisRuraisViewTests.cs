/*
 * Exercises the rural properties screen and its dialogs with real Windows Forms under Xvfb. The
 * tests open the screen from FPrincipal's menu and drive it with key presses, button clicks and
 * private handlers invoked through reflection. Each modal dialog is answered ahead of time with
 * RespondeDialogo, because ShowDialog blocks until the dialog closes. They cover the grid, Insert,
 * the municipality chip with its Ok/Cancelar panel, editing a counterpart through the link, the
 * CPF cleared after a company is linked and unlinked, Excel and PDF export, and hidden columns
 * kept for the next opening.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using GRBase.selecao;
using MelreVo.Views;
using PdfUtility;
using Xunit;

namespace MelreVo.Tests
{
    /// <summary>
    /// The screen opened for real, from the main window's menu, under Xvfb.
    /// </summary>
    public class ImoveisRuraisViewTests : TesteComServidor
    {
        [Fact]
        public void MenuAbreATelaComOsImoveis()
        {
            using (var principal = new FPrincipal())
            {
                var tela = AbrePeloMenu<ImoveisRuraisView>(principal);
                var grid = campo<DataGridView>(tela, "grid");
                Assert.Equal(servidor.Dados.ImoveisRurais.Count, grid.RowCount);
                ConfereColunas(grid);
                // The loaded data is checked by looking for a known name in any cell.
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => "Fazenda Rio Claro".Equals(c.Value)));

                // Ins opens the editor of a new property.
                var incluindo = false;
                // The editor opened by Insert is in inclusion mode when its id field is hidden;
                // closing it lets the test continue.
                RespondeDialogo<ImovelRuralView>(d => { incluindo = !d.viewModel.IsIdImovelVisivel; d.Close(); });
                Pressiona(grid, Keys.Insert);
                Assert.True(incluindo);

                // The chosen filter shows in the chip and brings up Ok/Cancelar.
                RespondeDialogo<FSelecionaItens>(d =>
                {
                    // The selection dialog keeps each SelectableItem in its row Tag, so ticking
                    // the item there is what Ok returns.
                    campo<DataGridView>(d, "grid").Rows.Cast<DataGridViewRow>().Select(r => (Domain.selectable.SelectableItem)r.Tag)
                        .Single(i => i.Caption == "Rio Verde - GO").Selected = true;
                    campo<Button>(d, "btOk").PerformClick();
                });
                // The filter menu handler is private, so it is invoked through reflection with the
                // event args of a click on the municipality item.
                typeof(ImoveisRuraisView).GetMethod("mnFiltros_ItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tela, new object[] { null, new ToolStripItemClickedEventArgs(campo<ToolStripItem>(tela, "miMunicipios")) });
                // DoEvents lets the queued binding and layout updates run before the chip and
                // panel are read.
                Application.DoEvents();
                var chip = campo<GRBase.components.FilterButton>(tela, "lbMunicipio");
                Assert.True(chip.Visible);
                Assert.Equal("Rio Verde - GO", chip.Text.Text);
                Assert.True(campo<Control>(tela, "panelBotoesDoFiltro").Visible);
                campo<Button>(tela, "btAplicarFiltro").PerformClick();
                Application.DoEvents();
                // Only one property lies in that municipality.
                Assert.Equal(1, grid.RowCount);
            }
        }

        [Fact]
        public void LinkAlteraAContraparteDaLinhaEscolhidaQueViraJuridica()
        {
            // The editor changes this same DTO, which is what the last assertion reads.
            var imovel = WebserviceClients.Services.Imobilizado.ConsultaImovelRural(Facilities.classes.Login.SessionId, 1);
            using (var editor = new ImovelRuralView(imovel, false))
            {
                editor.Show();
                Application.DoEvents();
                var grid = campo<DataGridView>(editor, "gridContrapartes");
                grid.Focus();
                // The first visible cell of row 1 becomes current, which makes that row the chosen
                // counterpart.
                grid.CurrentCell = grid.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // The link takes the focus, and the grid clears its selection as it leaves.
                var link = campo<LinkLabel>(editor, "lkAlterarContraparte");
                link.Focus();
                Application.DoEvents();

                var mascaras = "";
                RespondeDialogo<ContraparteDeImovelRuralView>(d =>
                {
                    // Choosing JURIDICA shows the CNPJ mask and hides the CPF mask; their
                    // visibilities are recorded for the assertion after the dialog closes.
                    campo<ComboBox>(d, "cbNatureza").SelectedItem = "JURIDICA";
                    Application.DoEvents();
                    var cnpj = campo<MaskedTextBox>(d, "tbCnpj");
                    mascaras = $"{cnpj.Visible} {campo<MaskedTextBox>(d, "tbCpf").Visible}";
                    cnpj.Focus();
                    cnpj.Text = "13085967000165";
                    // Focus moves to Salvar before the click, so the masked box is left and writes
                    // its value.
                    campo<Button>(d, "btSalvar").Focus();
                    campo<Button>(d, "btSalvar").PerformClick();
                });
                // OnLinkClicked is not public, so reflection raises the click on the link's first
                // entry.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                Assert.Equal("True False", mascaras);
                Assert.Equal(("JURIDICA", "13085967000165"), (imovel.Contrapartes[1].Natureza, imovel.Contrapartes[1].Cnpj));
            }
        }

        [Fact]
        public void EmpresaVinculadaEDesvinculadaLimpaOCpfDigitado()
        {
            var contraparte = new DataTransfer.DTO.ImovelRuralDTO.Contraparte { Natureza = "FISICA" };
            using (var dialogo = new ContraparteDeImovelRuralView(contraparte, false))
            {
                dialogo.Show();
                Application.DoEvents();
                var cpf = campo<MaskedTextBox>(dialogo, "tbCpf");
                // The CPF is typed into the masked box as user input.
                Digita(cpf, "52998224725");
                // The click on "..." leaves the box, which writes the CPF that the company then clears.
                var selecionar = campo<Button>(dialogo, "btSelecionarEmpresa");
                selecionar.Focus();
                // The selection dialog is answered with Ok without ticking anything.
                RespondeDialogo<FSelecionaItens>(d => campo<Button>(d, "btOk").PerformClick());
                selecionar.PerformClick();
                // The company is removed through the private click handler.
                typeof(ContraparteDeImovelRuralView).GetMethod("btRemoverEmpresa_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialogo, new object[] { null, EventArgs.Empty });
                // What the box shows, which Mono keeps apart from the text a masked box reports.
                var documento = typeof(TextBoxBase).GetField("document", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cpf);
                var linha = documento.GetType().GetMethod("GetLine", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(documento, new object[] { 1 });
                // After trimming spaces and mask punctuation, the DTO's CPF is null and the
                // displayed text is empty.
                Assert.Equal((null, ""), (contraparte.Cpf, ((string)linha.GetType().GetProperty("Text", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(linha)).Trim(' ', ',', '-')));
            }
        }

        [Fact]
        public void ExportaParaExcelEPdf()
        {
            using (var principal = new FPrincipal())
            {
                var tela = AbrePeloMenu<ImoveisRuraisView>(principal);
                var grid = campo<DataGridView>(tela, "grid");

                // The export result is opened with ClosedXML and its used cells compared as
                // strings.
                using (var planilha = new XLWorkbook(Exporta(campo<ToolStripMenuItem>(tela, "mnExportarParaExcel"), ".xlsx")))
                {
                    var texto = planilha.Worksheet(1).CellsUsed().Select(c => c.GetString()).ToList();
                    Assert.Contains("Fazenda Santa Helena", texto);
                    // A header split with '\n' in the grid appears in the sheet with a space in
                    // its place.
                    Assert.Contains(grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).HeaderText.Replace('\n', ' '), texto);
                }

                // The print setup dialog is answered with landscape orientation before the PDF
                // export opens it.
                RespondeDialogo<FConfiguraImpressao>(d => { d.cbOrientacao.Text = "Paisagem"; d.DialogResult = DialogResult.OK; });
                Assert.Contains("Fazenda Santa Helena", TextoDoPdf(Exporta(campo<ToolStripMenuItem>(tela, "mnExportarParaPdf"), ".pdf")));
            }
        }

        [Fact]
        public void ColunasEscondidasFicamParaAProximaVez()
        {
            using (var principal = new FPrincipal())
            {
                var tela = AbrePeloMenu<ImoveisRuraisView>(principal);
                RespondeDialogo<FSelecionaColunas>(d =>
                {
                    var lista = campo<CheckedListBox>(d, "lista");
                    // The Bairro entry is found by its text and unchecked before Ok.
                    lista.SetItemChecked(lista.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Bairro"), false);
                    campo<Button>(d, "btOk").PerformClick();
                });
                campo<ToolStripButton>(tela, "btSelecionarColunas").PerformClick();
                Assert.False(campo<DataGridView>(tela, "grid").Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Bairro").Visible);
                // The screen is closed so that the next opening builds a new form.
                tela.Close();

                Entra("admin");
                var outra = AbrePeloMenu<ImoveisRuraisView>(principal);
                // The new form, opened after Entra, still hides Bairro.
                Assert.False(campo<DataGridView>(outra, "grid").Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Bairro").Visible);
            }
        }
    }
}
