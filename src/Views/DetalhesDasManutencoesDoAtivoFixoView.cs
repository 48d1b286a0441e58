using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using MelreVo.ViewModels;
using Presentation.Infra.Context;
using ExcelUtility;

namespace MelreVo.Views
{
    /// <summary>
    /// The maintenances of one fixed asset item, opened by the summary's Detalhar; the period is
    /// optional.
    /// </summary>
    public partial class DetalhesDasManutencoesDoAtivoFixoView : GenericFormModal
    {
        private readonly DetalhesDasManutencoesDoAtivoFixoViewModel viewModel;

        public DetalhesDasManutencoesDoAtivoFixoView(SinteseDasManutencoesDoAtivoFixoDTO.Item item, BasicPeriodoDTO periodo)
        {
            InitializeComponent();

            // The view model loads the details in its constructor and reports failures through
            // this view.
            viewModel = new DetalhesDasManutencoesDoAtivoFixoViewModel(this, item, periodo);
        }

        #region Overrides

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
        }

        #endregion

        #region Events

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            apresentaCabecalho();
            DataGridFacilities.WrapColumnHeaders(grid);
        }

        /// <summary>
        /// The header shows the same filters the exports print; the period line only when a
        /// period was given.
        /// </summary>
        private void apresentaCabecalho()
        {
            var filtros = viewModel.Filtros;
            string valor;

            lbCodigoDeFrota.Text = "Código de frota: " + (filtros.TryGetValue("Código de frota:", out valor) ? valor : null);
            lbDescricao.Text = filtros.TryGetValue("Descrição:", out valor) ? valor : null;

            lbPeriodo.Visible = filtros.TryGetValue("Período: ", out valor);
            lbPeriodo.Text = "Período: " + valor;
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    btAtualizar_Click(btAtualizar, null);
                    break;
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                XlsViewer.View(grid, Context.NomeDoAplicativo, Text, viewModel.Filtros);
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
            exportToPdf(grid, Text, viewModel.Filtros, Context.NomeDoAplicativo, true);
        }

        /// <summary>
        /// Every column is NotSortable, so sorting goes only through the view model.
        /// </summary>
        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        /// <summary>
        /// The total row is found by its type; sorting keeps it last.
        /// </summary>
        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= viewModel.Itens.Count)
            {
                return;
            }

            if (viewModel.Itens[e.RowIndex] is DetalhesDasManutencoesDoAtivoFixoViewModel.SumarioVM)
            {
                e.CellStyle.Font = Fontes.Bold;
            }
        }

        #endregion
    }
}
