/*
 * Drives the real Windows Forms screens: the maintenance list opened from the FPrincipal menu, and
 * the editor for a single maintenance. Inherited helpers such as campo, AbrePeloMenu, Digita,
 * Pressiona, RespondeMensagem and RespondeDialogo reach private controls and answer pop-ups.
 * Application.DoEvents runs after each input so that events and data binding finish before the
 * asserts. The checks cover both what the controls show and what reaches the server data.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.components;
using MelreVo.Views;
using Xunit;

namespace MelreVo.Tests
{
    /// <summary>
    /// The maintenance list opened from the menu and the maintenance editor, under Xvfb.
    /// </summary>
    public class ManutencoesDeAtivoFixoViewTests : TesteComServidor
    {
        [Fact]
        public void MenuAbreAListaEOPeriodoMostraOkQueRecarrega()
        {
            // The using block disposes the main form once the test ends.
            using (var principal = new FPrincipal())
            {
                var tela = AbrePeloMenu<ManutencoesDeAtivoFixoView>(principal);
                var grid = campo<DataGridView>(tela, "grid");
                // Three maintenances in the default period plus the total row give 4 rows.
                Assert.Equal(4, grid.RowCount);
                ConfereColunas(grid);
                // The filter-buttons panel starts hidden and appears only when a period box
                // differs from the applied period.
                var painel = campo<Control>(tela, "panelBotoesDoFiltro");
                Assert.False(painel.Visible);

                campo<DateTextBox>(tela, "tbDataInicial").TextBox.Text = "01/01/2025";
                Application.DoEvents();
                Assert.True(painel.Visible);
                campo<Button>(tela, "btAplicarFiltro").PerformClick();
                Application.DoEvents();
                Assert.False(painel.Visible);
                // After applying, the grid holds every server record on or after the new start
                // date plus the total row.
                Assert.Equal(servidor.Dados.Manutencoes.Count(m => m.DataReferencia >= new DateTime(2025, 1, 1)) + 1, grid.RowCount);

                // A date typed and F5 pressed in the same box: the list reloads for the applied
                // period, which the box shows again.
                var caixa = campo<DateTextBox>(tela, "tbDataInicial").TextBox;
                caixa.Focus();
                caixa.Text = "01/01/2020";
                Application.DoEvents();
                Pressiona(caixa, Keys.F5);
                Assert.Equal("01/01/2025", caixa.Text);
                // The panel hides again because the box now matches the applied period.
                Assert.False(painel.Visible);

                // A wrong end date typed and applied: the box shows the applied (empty) date, and
                // that re-read does not mark the period as edited again.
                var final = campo<DateTextBox>(tela, "tbDataFinal").TextBox;
                final.SelectAll();
                Digita(final, "32132026");
                // The masked box keeps the invalid digits as typed and formats them with slashes;
                // this edit alone shows the panel.
                Assert.Equal(("32/13/2026", true), (final.Text, painel.Visible));
                campo<Button>(tela, "btAplicarFiltro").PerformClick();
                Application.DoEvents();
                // "  /  /" is the empty mask, so the applied end date is empty.
                Assert.Equal(("  /  /", false), (final.Text, painel.Visible));
            }
        }

        /// <summary>
        /// Puts the cell in edit mode, sets the editing control's text and ends the edit, so the
        /// DataGridView parses the text and pushes it through binding as a typed edit would.
        /// </summary>
        private static void digita(DataGridView grid, DataGridViewCell celula, string texto)
        {
            grid.CurrentCell = celula;
            grid.BeginEdit(true);
            grid.EditingControl.Text = texto;
            grid.EndEdit();
        }

        [Fact]
        public void EditorSomaAsLinhasDigitadasESalvaOuCancela()
        {
            var manutencao = new ManutencaoDeAtivoFixoDTO { DataReferencia = DateTime.Today };
            manutencao.ItemDeImobilizado.Id = 1;
            using (var editor = new ManutencaoDeAtivoFixoView(manutencao))
            {
                editor.Show();
                Application.DoEvents();
                var grid = campo<DataGridView>(editor, "grid");
                campo<ComboBox>(editor, "cbTipo").SelectedItem = "Corretiva";
                var data = campo<DateTextBox>(editor, "tbDataReferencia").TextBox;
                data.SelectAll();
                Digita(data, "10032026");
                // Typing the date into the masked box updates both DataReferencia and the
                // agricultural year in the DTO.
                Assert.Equal((new DateTime(2026, 3, 10), 3), (manutencao.DataReferencia, manutencao.IdAnoAgricola));
                campo<LinkLabel>(editor, "lkIncluirItem").Links[0].Enabled = true;
                // The link is enabled and its private click handler is invoked by reflection with
                // a null sender and null args, which adds a line the same way a click would.
                typeof(ManutencaoDeAtivoFixoView).GetMethod("lkIncluirItem_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, null });
                Assert.Equal(2, grid.RowCount);
                ConfereColunas(grid);
                // The new line becomes the current row, ready for typing.
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                digita(grid, grid.Rows[0].Cells["descricaoDataGridViewTextBoxColumn"], "Troca de óleo");
                digita(grid, grid.Rows[0].Cells["valorDataGridViewTextBoxColumn"], "350");
                Application.DoEvents();
                Assert.Equal(("Troca de óleo", 350m), (manutencao.Itens[0].Descricao, manutencao.Itens[0].Valor));
                // Row 1, the total row, already shows 350 right after the edit.
                Assert.Equal(350m, grid.Rows[1].Cells["valorDataGridViewTextBoxColumn"].Value);

                var mensagem = "";
                // Captures any message box text; if it stays empty, Salva raised no validation
                // message.
                RespondeMensagem(m => mensagem = m);
                campo<Button>(editor, "btSalvar").PerformClick();
                Assert.Equal("", mensagem);
                Assert.Equal(DialogResult.OK, editor.DialogResult);
                // The record is now in the server data with the line, type and year taken from the
                // form.
                var salva = servidor.Dados.Manutencoes.Single(m => m.Id == manutencao.Id);
                Assert.Equal(("Troca de óleo", "Corretiva", 3), (salva.Itens.Single().Descricao, salva.Tipo, salva.IdAnoAgricola));
            }
            var total = servidor.Dados.Manutencoes.Count;
            using (var editor = new ManutencaoDeAtivoFixoView(new ManutencaoDeAtivoFixoDTO { DataReferencia = DateTime.Today, Tipo = "Corretiva" }))
            {
                // RespondeDialogo clicks Cancelar once the modal dialog opens, so ShowDialog
                // returns Cancel and no record is added.
                RespondeDialogo<ManutencaoDeAtivoFixoView>(d => campo<Button>(d, "btCancelar").PerformClick());
                Assert.Equal(DialogResult.Cancel, editor.ShowDialog());
                Assert.Equal(total, servidor.Dados.Manutencoes.Count);
            }
        }
    }
}
