using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using MelreVo.Interfaces;
using MelreVo.ViewModels;
using System;
using System.Windows.Forms;

namespace MelreVo.Views {
    /// <summary>
    /// Maintenance list screen. Every action passes the selected row indexes to the view model,
    /// and the view model calls back through IManutencoesDeAtivoFixoView to open dialogs.
    /// </summary>
    public partial class ManutencoesDeAtivoFixoView : GenericFormChild, IManutencoesDeAtivoFixoView {

        private readonly ManutencoesDeAtivoFixoViewModel viewModel;

        public ManutencoesDeAtivoFixoView() {
            InitializeComponent();
            this.viewModel = new ManutencoesDeAtivoFixoViewModel(this);
        }

        #region GenericForm

        /// <summary>
        /// Replaces the design-time BindingSource with the view model's list, so grid row indexes
        /// match Manutencoes indexes.
        /// </summary>
        public override void AtribuiDataSources() {
            this.grid.DataSource = this.viewModel.Manutencoes;
        }

        public override void AtribuiDataBindings() {
            this.tbDataInicial.TextBox.DataBindings.Add("Text", this.viewModel, "DataInicial", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbDataFinal.TextBox.DataBindings.Add("Text", this.viewModel, "DataFinal", true, DataSourceUpdateMode.OnPropertyChanged);

            // Editing either date makes the view model show the Ok/Cancelar panel.
            this.panelBotoesDoFiltro.DataBindings.Add("Visible", this.viewModel, "IsBotoesFiltroVisiveis");
        }

        public override void AtribuiPermissoes() {
            this.btIncluir.Enabled = this.viewModel.IsInclusaoPermitida;
            this.btAlterar.Enabled = this.viewModel.IsAlteracaoPermitida;
            this.btExcluir.Enabled = this.viewModel.IsExclusaoPermitida;
        }

        #endregion

        #region IManutencoesDeAtivoFixoView

        /// <summary>
        /// The edit form saves by itself; this returns true only when it closed with OK.
        /// </summary>
        public bool EditaManutencao(ManutencaoDeAtivoFixoDTO manutencao) {
            var view = new ManutencaoDeAtivoFixoView(manutencao);
            view.ShowDialog(this);
            // DialogResult is read before Dispose so the result is taken from the live form.
            var retorno = view.DialogResult == DialogResult.OK;
            view.Dispose();
            return retorno;
        }

        public void ApresentaHistoricoDeHorimetro(HistoricoDeHorimetroOdometroDTO historico) {
            new HistoricoDeHorimetroOdometroView(historico).ShowDialog(this);
        }

        #endregion

        #region Metodos privados

        /// <summary>
        /// Order matters: data source and bindings first, then permissions, then column changes.
        /// The filter menu is built from the final column set.
        /// </summary>
        private void view_Load(object sender, EventArgs e) {
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
            this.AtribuiPermissoes();
            DataGridFacilities.WrapColumnHeaders(this.grid);
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
            foreach (DataGridViewColumn dataGridViewColumn in this.grid.Columns) {
                // The Tag holds the DataPropertyName, which FiltroAtivado and Filtra use as the
                // filter key.
                this.btFiltrar.DropDownItems.Add(dataGridViewColumn.HeaderText.Replace('\n', ' ')).Tag = dataGridViewColumn.DataPropertyName;
            }
        }

        private void view_KeyDown(object sender, KeyEventArgs e) {
            // Only unmodified keys are handled, so combinations fall through to the focused
            // control.
            if (e.Modifiers != 0) { return; }

            switch (e.KeyCode) {
                case Keys.Insert: this.btIncluir_Click(this.btIncluir, null); return;
                case Keys.F2: this.btAlterar_Click(this.btAlterar, null); return;
                case Keys.Delete:
                    // Delete also edits the search and date boxes, so it removes rows only while
                    // the grid has the focus.
                    if (!this.grid.Focused) { return; }
                    this.btExcluir_Click(this.btExcluir, null);
                    return;
                case Keys.F5: this.btAtualizar_Click(this.btAtualizar, null); return;
                case Keys.Escape: this.Close(); return;
            }
        }

        private void btIncluir_Click(object sender, EventArgs e) {
            if (!this.viewModel.IncluiManutencao()) { return; }
            // The new row is inserted just above the totals row, which stays last.
            DataGridFacilities.SelectRow(this.grid, this.grid.RowCount - 2);
        }

        private void btAlterar_Click(object sender, EventArgs e) {
            this.viewModel.AlteraManutencao(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void btExcluir_Click(object sender, EventArgs e) {
            this.viewModel.ExcuiManutencoes(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void btAtualizar_Click(object sender, EventArgs e) {
            this.viewModel.Atualiza();
        }

        private void btConsultarLog_Click(object sender, EventArgs e) {
            this.viewModel.ConsultaLog(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void btHistorico_Click(object sender, EventArgs e) {
            this.viewModel.ConsultaHistoricoDeHorimetro(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e) {
            this.viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e) {
            this.viewModel.CancelaFiltro();
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            // Sorting goes through the view model by the column's bound property name, since every
            // grid column is marked not sortable.
            this.viewModel.Ordena(this.grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            this.btAlterar_Click(this.btAlterar, e);
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            // Only the last row, the totals row, is drawn in bold. Header cells have RowIndex -1
            // and keep their default style.
            if (e.RowIndex < 0 || e.RowIndex < this.grid.Rows.Count - 1) { return; }
            e.CellStyle.Font = Fontes.Bold;
        }

        private void btFiltrar_DropDownOpening(object sender, EventArgs e) {
            foreach (ToolStripItem menuItem in this.btFiltrar.DropDownItems) {
                // Image 0 is the filter icon. It is recomputed each time the menu opens, so it
                // always reflects the view model's current filters.
                menuItem.Image = this.viewModel.FiltroAtivado(menuItem.Tag as string) ? this.imageList.Images[0] : null;
            }
        }

        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            var dataPropertyName = e.ClickedItem.Tag as string;
            this.viewModel.Filtra(dataPropertyName);
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e) {
            // Restarting the timer on each keystroke means the search runs only after typing
            // pauses for the timer interval (750 ms).
            this.timer.Stop(); this.timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e) {
            // With no rows there is nothing to move to, so arrow keys stay in the search box.
            if (this.grid.RowCount == 0) { return; }
            switch (e.KeyCode) {
                case Keys.Up:
                    this.grid.Focus();
                    SendKeys.Send("{UP}");
                    break;
                case Keys.Down:
                    this.grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
            }
            e.Handled = false;
        }

        private void timer_Tick(object sender, EventArgs e) {
            try {
                // The timer is stopped first so each pause produces one search; setting TextoBusca
                // is what triggers the filtering.
                this.timer.Stop();
                this.showWaitCursor();
                this.viewModel.TextoBusca = this.tbLocalizar.Text;
            } catch (Exception ex) {
                this.showMessage(ex);
            } finally {
                this.showDefaultCursor();
            }
        }

        #endregion
    }
}
