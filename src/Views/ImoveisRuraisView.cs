/*
 * Shows a grid of rural properties and passes every user action to an ImoveisRuraisViewModel that
 * receives this form as its view. On load the grid is bound to viewModel.Itens, the filter
 * controls' text and visibility are bound to view-model properties, button permissions are set,
 * and saved column preferences are applied. Toolbar buttons, unmodified shortcut keys, the search
 * box and the filter menu each call view-model methods. Search text reaches the view model only
 * after a 700 ms pause in typing, through the timer. EditaImovel opens the edit dialog and reports
 * whether it closed with OK.
 */
using Facilities.classes;
using Presentation.Infra.Context;
using GRBase.enumeracoes;
using GRBase.generico;
using GRBase.interfaces;
using GRBase.selecao;
using MelreVo.Interfaces;
using MelreVo.ViewModels;
using PdfUtility;
using System;
using System.Drawing;
using System.Windows.Forms;
using Constants;
using DataTransfer.DTO;
using ExcelUtility;
using GRBase.components;
using System.Collections.Generic;
using WebserviceClients.Clients.Preferencia;
using DataTransfer.DTO.Preferencia;

namespace MelreVo.Views
{
    public partial class ImoveisRuraisView : GenericFormChild, IImoveisRuraisView
    {
        private readonly ImoveisRuraisViewModel viewModel;
        
        public ImoveisRuraisView() : base()
        {
            InitializeComponent();
            // Built after InitializeComponent, so the controls already exist when the view model
            // is handed this form.
            viewModel = new ImoveisRuraisViewModel(this);        
        }

        #region GenericForm

        public override void AtribuiDataSources()
        {
            // Replaces the designer's bindingSource; the columns still fill because
            // AutoGenerateColumns is false and each column maps by DataPropertyName.
            this.grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            this.lbMunicipio.Text.DataBindings.Add("Text", viewModel, "NomesDosMunicipios");            

            // The Ok/Cancelar pair and the municipality filter button show and hide by following
            // these view-model flags.
            this.panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
            this.lbMunicipio.DataBindings.Add("Visible", viewModel, "IsFiltrarMunicipios");
        }

        public override void AtribuiPermissoes()
        {
            btAlterar.Enabled = viewModel.IsInclusaoPermitida;
            btExcluir.Enabled = viewModel.IsExclusaoPermitida;
        }

        #endregion

        /// <summary>
        /// ShowDialog blocks until the dialog closes. A form shown this way is not disposed on
        /// close, so it is disposed here once the result has been read.
        /// </summary>
        public bool EditaImovel(ImovelRuralDTO imovel, bool isModoConsulta)
        {
            var view = new ImovelRuralView(imovel, isModoConsulta);
            view.ShowDialog();
            var retorno = view.DialogResult == DialogResult.OK;
            view.Dispose();
            return retorno;
        }

        #region Eventos da view

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();

            DataGridFacilities.WrapColumnHeaders(this.grid);
            // Preferences are keyed by the class name, the same key FSelecionaColunas receives
            // when the user picks columns.
            PreferenciasDeColunasCache.AplicaPreferencias(this.GetType().Name, grid.Columns);
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control, including while
            // typing in tbLocalizar. Only keys pressed without Ctrl, Alt or Shift act as
            // shortcuts.
            if (e.Modifiers != 0) return;

            switch (e.KeyCode)
            {
                case Keys.Insert :
                    // Handlers are called directly with null EventArgs, which none of them read.
                    btIncluir_Click(btIncluir, null);
                    return;
                case Keys.F2 :
                    btAlterar_Click(btAlterar, null);
                    return;
                case Keys.Delete :
                    btExcluir_Click(btExcluir, null);
                    return;
                case Keys.F5 :
                    btAtualizar_Click(btAtualizar, null);
                    return;
                case Keys.Escape:
                    this.Close();
                    return;
            }
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {            
            // Every column is NotSortable, so the grid never sorts by itself. Sorting is left to
            // the view model, keyed by the clicked column's bound property name.
            viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btAlterar_Click(btAlterar, null);
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                XlsViewer.View(grid, Context.NomeDoAplicativo, this.Text);
                showDefaultCursor();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                FConfiguraImpressao configForm = new FConfiguraImpressao();

                if (configForm.ShowDialog() != DialogResult.OK) return;

                showWaitCursor();
                var papel = configForm.cbPapel.SelectedIndex;
                // Only the exact text "Paisagem" gives landscape. Any other orientation text gives
                // portrait.
                var isLandscape = configForm.cbOrientacao.Text == "Paisagem";

                showWaitCursor();
                PdfViewer.View(FileWriter.Write(PdfBuilder.Build(papel, grid, this.Text, null, Context.NomeDoAplicativo, isLandscape)));
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }
        #endregion
        #region ToolStrip

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        private void btSelecionarColunas_Click(object sender, EventArgs e)
        {
            FSelecionaColunas frm = new FSelecionaColunas(this.GetType().Name, this.grid.Columns);
            if (frm.ShowDialog() != DialogResult.OK) return;
            grid.Refresh();
        }

        #endregion

        #region Demais controles

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows there is nothing to move to, so arrow keys stay in the text box.
            if (grid.RowCount == 0) return;

            switch (e.KeyCode)
            {
                case Keys.Up :
                    grid.Focus();
                    // Focus moves to the grid and the arrow is sent again so the grid's selection
                    // moves. Focus then stays on the grid.
                    SendKeys.Send("{UP}");
                    break;

                case Keys.Down :
                    grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
            }

            e.Handled = false;
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Restarting the timer delays the search on every keystroke. Typing five characters
            // 200 ms apart gives one search, 700 ms after the last key.
            timer.Stop();
            timer.Start();
        }
        
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped first so one pause in typing gives exactly one tick.
                timer.Stop();
                showWaitCursor();
                viewModel.TextoParaBusca = tbLocalizar.Text;
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        #endregion
        #region Filtros

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {                        
            viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.CancelaFiltro();
        }

        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            var btAdicionarFiltro = (Button)sender;
            // The bottom-left corner of the button, in screen coordinates, makes the menu open
            // directly below it.
            var location = new Point(0, btAdicionarFiltro.Height);
            location = btAdicionarFiltro.PointToScreen(location);
            mnFiltros.Show(location);
        }

        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == miMunicipios)
            {
                viewModel.SelecionaMunicipios();
            }            
        }

        #endregion

        private void lbMunicipio_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaMunicipios();            
        }

        private void lbMunicipio_CloseIconClick(object sender, EventArgs e)
        {
            // Clearing the flag also hides lbMunicipio, because its Visible is bound to this
            // property.
            viewModel.IsFiltrarMunicipios = false;
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            try
            {
                viewModel.IncluiImovel();
                // Selects the last item of the list after the inclusion. Any exception is
                // discarded without a message.
                DataGridFacilities.SelectRow(this.grid, this.viewModel.Itens.LastIndex);
            }
            catch
            {

            }
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            try
            {
                // The scroll position is kept so the grid does not jump when the view model
                // reloads the list. If the list becomes shorter than the saved index, the
                // assignment throws and the empty catch absorbs it.
                var indice = grid.FirstDisplayedScrollingRowIndex;
                viewModel.AlteraImovel(DataGridFacilities.SelectedIndexes(grid));
                grid.FirstDisplayedScrollingRowIndex = indice;
            }
            catch
            {

            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                var indice = grid.FirstDisplayedScrollingRowIndex;
                viewModel.ExcluiImoveis(DataGridFacilities.SelectedIndexes(grid));
                grid.FirstDisplayedScrollingRowIndex = indice;
            }
            catch
            {

            }
        }

        private void tbConsultar_Click(object sender, EventArgs e)
        {
            // Unlike the other actions, this call has no try block, so its exceptions reach the
            // caller.
            viewModel.ConsultaImovel(DataGridFacilities.SelectedIndexes(grid));
        }
    }
}
