/*
 * Edits one fixed-asset maintenance record by handing all state and actions to a view model that
 * the constructor creates with this form as its view. On load the year combo and the item grid get
 * their lists from the view model, and each field is then bound two-way with OnPropertyChanged, so
 * edits reach the view model as they are typed. Button, link and key handlers forward to view
 * model methods, and SelecionaItemDeImobilizado shows a picker dialog for a list of items. The
 * grid's last row is painted bold and can't be edited.
 */
using DataTransfer.DTO;
using System;
using System.Windows.Forms;
using Facilities.classes;
using GRBase.selecao;
using GRBase.generico;
using GRBase.components;
using System.ComponentModel;
using System.Collections.Generic;
using MelreVo.Interfaces;
using MelreVo.ViewModels;

namespace MelreVo.Views
{
    public partial class ManutencaoDeAtivoFixoView : GenericFormModal, IManutencaoDeAtivoFixoView
    {
        private readonly ManutencaoDeAtivoFixoViewModel viewModel;

        public ManutencaoDeAtivoFixoView(ManutencaoDeAtivoFixoDTO manutencao) {
            InitializeComponent();
            // InitializeComponent must run first so the controls exist before the view model is
            // built.
            viewModel = new ManutencaoDeAtivoFixoViewModel(this, manutencao, false);
        }

        public override void AtribuiDataSources() {
            cbAnoAgricola.DataSource = viewModel.AnosAgricolas;
            // Replaces the designer's bindingSource, so the grid columns now read the view model's
            // Itens through their DataPropertyName values.
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings() {
            // Binds the DateTextBox's inner TextBox, not the wrapper control.
            tbDataReferencia.TextBox.DataBindings.Add("Text", viewModel, "DataReferencia", true, DataSourceUpdateMode.OnPropertyChanged);
            cbAnoAgricola.DataBindings.Add("SelectedValue", viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTipo.DataBindings.Add("SelectedItem", viewModel, "Tipo", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNotas.DataBindings.Add("Text", viewModel, "Notas", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeItemImobilizado.DataBindings.Add("Text", viewModel, "DescricaoDoItemDeImobilizado", true, DataSourceUpdateMode.OnPropertyChanged);
            // Shows the value with "###,##0.00", so 1234.5 appears as 1,234.50 in a culture that
            // uses those separators.
            tbHorimetroOdometro.DataBindings.Add("Text", viewModel, "HorimetroOdometro", true, DataSourceUpdateMode.OnPropertyChanged, null, "###,##0.00");
            tbNomeDoFornecedor.DataBindings.Add("Text", viewModel, "NomeDoFornecedor", true, DataSourceUpdateMode.OnPropertyChanged);
        }

		/// <summary>
		/// Returns null unless the dialog closes with OK. Owner ties the dialog to this form.
		/// </summary>
		public ItemDeImobilizadoDTO SelecionaItemDeImobilizado(List<ItemDeImobilizadoDTO> itens) {
			FSelecionaItemDeImobilizado fSelecionaItemDeImobilizado = new FSelecionaItemDeImobilizado(itens) {
                Owner = this
            };
			fSelecionaItemDeImobilizado.ShowDialog();
            if (fSelecionaItemDeImobilizado.DialogResult != DialogResult.OK)
                return null;
			return fSelecionaItemDeImobilizado.ItemSelecionado;
		}

        /// <summary>
        /// Data sources come before bindings, and the selection is cleared so no grid row looks
        /// selected when the form opens.
        /// </summary>
        private void view_Load(object sender, EventArgs e) {
            AtribuiDataSources();
            AtribuiDataBindings();
            grid.ClearSelection();
        }

        private void btSalvar_Click(object sender, EventArgs e) {
            viewModel.Salva();
        }

        private void tbHorimetroOdometro_Validating(object sender, CancelEventArgs e) {
            // An emptied field becomes "0" so the bound HorimetroOdometro always gets a number.
            if (string.IsNullOrEmpty(tbHorimetroOdometro.Text))
                tbHorimetroOdometro.Text = "0";
        }

        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            // A bad cell value, such as letters in Quantidade, raises no exception.
            e.ThrowException = false;
        }

        private void grid_KeyUp(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Insert:
                    lkIncluirItem_LinkClicked(lkIncluirItem, null);
                    break;
                case Keys.Delete:
                    // Plain Delete removes the current item, while Shift+Delete or Ctrl+Delete
                    // does nothing.
                    if (e.Modifiers == Keys.None)
                        lkExcluirItem_LinkClicked(lkExcluirItem, null);
                    break;
            }
        }

        private void grid_Leave(object sender, EventArgs e) {
            grid.ClearSelection();
        }

        private void grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            // With 4 rows, row 3 can't be edited.
            if (e.RowIndex == grid.RowCount - 1)
                e.Cancel = true;
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            if (e.RowIndex < grid.Rows.Count - 1)
                return;
            e.CellStyle.Font = Fontes.Bold;
        }

        private void btSelecionarItemDeImobilizado_Click(object sender, EventArgs e) {
            viewModel.SelecionaItemDeImobilizado();
        }

        private void btSelecionarFornecedor_Click(object sender, EventArgs e) {
            viewModel.SelecionaFornecedor();
        }

        private void btDesvincularFornecedor_Click(object sender, EventArgs e) {
            viewModel.DesvinculaFornecedor();
        }

        private void lkIncluirItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			viewModel.IncluiItem();
            // Selects the second-to-last row, for example index 3 when the grid has 5 rows.
            DataGridFacilities.SelectRow(grid, grid.RowCount - 2);
        }

        private void lkExcluirItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (grid.CurrentCell == null)
                return;
            // The index is read before deletion, so reselecting it lands on the row that followed
            // the deleted one.
            int linha = grid.CurrentCell.RowIndex;
            viewModel.ExcluiItem(linha);
            if (grid.IsCurrentCellInEditMode)
                return;
            DataGridFacilities.SelectRow(grid, linha);
        }
    }
}
