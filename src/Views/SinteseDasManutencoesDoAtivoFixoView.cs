/*
 * Runs a maintenance cost summary screen whose grid, filter chips and toolbar forward user actions
 * to a view model built with this form as its view. On load the grid is bound to the view model's
 * items and the filter controls to its properties. The Filtrar drop-down is then filled with one
 * entry per grid column. Buttons and keys call view model methods, and the view model calls back
 * into ApresentaDetalhes or ApresentaHistoricoDeHorimetroOdometro to open modal windows.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using GRBase.utilities;
using MelreVo.Interfaces;
using MelreVo.Properties;
using MelreVo.ViewModels;
using PdfUtility;
using Presentation.Infra.Context;
using ExcelUtility;

namespace MelreVo.Views
{
    public partial class SinteseDasManutencoesDoAtivoFixoView : GenericFormChild, ISinteseDasManutencoesDoAtivoFixoView
    {
        /// <summary>
        /// Created once per form and passed this form, so it can call the interface methods below
        /// to show dialogs.
        /// </summary>
        private readonly SinteseDasManutencoesDoAtivoFixoViewModel viewModel;

        public SinteseDasManutencoesDoAtivoFixoView()
        {
            // Must run before the view model is built, so every control already exists when
            // bindings are added on load.
            InitializeComponent();

            viewModel = new SinteseDasManutencoesDoAtivoFixoViewModel(this);
        }

        #region Overrides

        /// <summary>
        /// Replaces the designer's bindingSource with the view model's item list as the grid's
        /// source.
        /// </summary>
        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // Each filter chip's caption follows a text property of the view model, so changing a
            // selection updates the chip.
            filtroDePeriodo.Text.DataBindings.Add("Text", viewModel, "DescricaoDoPeriodo");
            filtroDeAnosAgricolas.Text.DataBindings.Add("Text", viewModel, "NomesDosAnosAgricolas");
            filtroDeUnidadesDeNegocios.Text.DataBindings.Add("Text", viewModel, "NomesDasUnidadesDeNegocios");

            // The Ok/Cancelar panel and each chip are shown or hidden through these flags rather
            // than by setting Visible directly.
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
            filtroDePeriodo.DataBindings.Add("Visible", viewModel, "IsFiltrarPeriodo");
            filtroDeAnosAgricolas.DataBindings.Add("Visible", viewModel, "IsFiltrarAnosAgricolas");
            filtroDeUnidadesDeNegocios.DataBindings.Add("Visible", viewModel, "IsFiltrarUnidadesDeNegocios");
        }

        #endregion

        #region ISinteseDasManutencoesDoAtivoFixoView
        public void ApresentaDetalhes(SinteseDasManutencoesDoAtivoFixoDTO.Item item, BasicPeriodoDTO periodo)
        {
            // Shown modally and disposed when it closes; control returns to the view model only
            // after the user closes the window.
            using (var detalhes = new DetalhesDasManutencoesDoAtivoFixoView(item, periodo))
                detalhes.ShowDialog();
        }

        public void ApresentaHistoricoDeHorimetroOdometro(HistoricoDeHorimetroOdometroDTO historico)
        {
            using (var historicoView = new HistoricoDeHorimetroOdometroView(historico))
                historicoView.ShowDialog();
        }
        #endregion

        #region Events

        private void view_Load(object sender, EventArgs e)
        {
            // Data sources are set before bindings, and both only after the form has loaded.
            AtribuiDataSources();
            AtribuiDataBindings();

            // Each entry shows the column header with underscores turned into spaces, and its Tag
            // holds the bound property name. For example, "Ano_Fabricação" appears as "Ano
            // Fabricação" with Tag "AnoDeFabricacao", and the Unidade de Negócio column's Tag is
            // "NomeDaUnidadeDeNegocio".
            foreach (DataGridViewColumn column in grid.Columns)
            {
                var tag = column.DataPropertyName;
                var text = column.HeaderText.Replace("_", " ");
                btFiltrar.DropDownItems.Add(text).Tag = tag;
            }

            DataGridFacilities.WrapColumnHeaders(grid);
        }


        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F5:
                    // The handler ignores its arguments, so passing null EventArgs is enough for
                    // F5 to refresh like the button.
                    btAtualizar_Click(btAtualizar, null);
                    break;
            }
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                // The export receives the grid and the view model's filter descriptions, so the
                // output matches what is displayed.
                XlsViewer.View(grid, Context.NomeDoAplicativo, Text, viewModel.DescricoesDosFiltros);
            }
            catch (Exception error)
            {
                showMessage(error);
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
                using var configuracao = new FConfiguraImpressao();
                // Cancelling returns before the wait cursor is shown; the finally block still runs
                // and restores the default cursor.
                if (configuracao.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                showWaitCursor();
                var indicePapel = configuracao.cbPapel.SelectedIndex;
                // Landscape only when the combo text is exactly "Paisagem"; any other text gives
                // portrait.
                var isOrientacaoPaisagem = configuracao.cbOrientacao.Text == "Paisagem";
                var arquivo = FileWriter.Write(PdfBuilder.Build(
                    indicePapel,
                    grid,
                    Text,
                    viewModel.DescricoesDosFiltros,
                    Context.NomeDoAplicativo,
                    isOrientacaoPaisagem,
                    false));
                PdfViewer.View(arquivo);
            }
            catch (Exception error)
            {
                showMessage(error);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        private void btDetalhar_Click(object sender, EventArgs e)
        {
            // The view model receives the selected grid index and decides what to show for it.
            var index = DataGridFacilities.SelectedIndex(grid);
            viewModel.ConsultaDetalhes(index);
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting is done by the view model using the column's bound property name, not by the
            // grid, since all columns are NotSortable.
            viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Rows below viewModel.Itens.LastIndex keep their default style; that row and any
            // after it are drawn bold. For example, with LastIndex 9, rows 0–8 return early and
            // row 9 is bold.
            if (e.RowIndex < viewModel.Itens.LastIndex)
            {
                return;
            }

            e.CellStyle.Font = Fontes.Bold;
        }

        private void btFiltrar_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem item in btFiltrar.DropDownItems)
            {
                // Each entry's Tag is looked up in the view model, and active filters get the
                // first image in imageList; the rest get no icon.
                item.Image = viewModel.FiltroAtivado(item.Tag as string) ? imageList.Images[0] : null;
            }
        }

        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            var propriedade = e.ClickedItem.Tag as string;
            viewModel.Filtra(propriedade);
        }

        private void grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click anywhere on the grid acts like the Detalhar button on the current
            // selection.
            btDetalhar_Click(sender, e);
        }

        private void btConsultarHistoricoHorimetroOdometro_Click(object sender, EventArgs e)
        {
            var index = DataGridFacilities.SelectedIndex(grid);
            viewModel.ConsultaHitoricoDeHorimetroOdometro(index);
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.AplicaFiltros();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.CancelaFiltros();
        }

        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            // Point (0, Height) is the button's lower-left corner, so a 22-pixel button opens the
            // menu at (0, 22), just under it, in screen coordinates.
            var point = new System.Drawing.Point(0, button.Height);
            point = button.PointToScreen(point);
            mnFiltros.Show(point);
        }

        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == miPeriodo)
            {
                viewModel.SelecionaPeriodo();
            }
            else if (e.ClickedItem == miAnosAgricolas)
            {
                viewModel.SelecionaAnosAgricolas();
            }
            else if (e.ClickedItem == miUnidadesDeNegocios)
            {
                viewModel.SelecionaUnidadesDeNegocios();
            }
        }

        private void filtroDePeriodo_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaPeriodo();
        }

        private void filtroDeAnosAgricolas_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaAnosAgricolas();
        }

        private void filtroDeUnidadesDeNegocios_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaUnidadesDeNegocios();
        }

        private void filtroDePeriodo_CloseIconClick(object sender, EventArgs e)
        {
            // Clears the flag bound to this chip's Visible property; the view model decides how
            // this affects the applied filters.
            viewModel.IsFiltrarPeriodo = false;
        }

        private void filtroDeAnosAgricolas_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarAnosAgricolas = false;
        }

        private void filtroDeUnidadesDeNegocios_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarUnidadesDeNegocios = false;
        }

        #endregion
    }
}
