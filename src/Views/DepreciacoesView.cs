/*
 * Windows Forms screen that lists depreciation items in a read-only grid and hands each user
 * action to a DepreciacoesViewModel, usually with the grid's selected row indexes. On load it
 * applies saved column preferences and builds one filter menu entry per grid column. It then binds
 * the combos, the reference month and year boxes and the panels' visibility to view-model
 * properties, and enables commands from the view model's flags. The public IDepreciacoesView
 * methods are reachable by the view model through the reference it receives in the constructor.
 * Each opens a modal dialog and returns the entered value, or null or false when the dialog is not
 * confirmed with OK. Search text is delayed by a timer before it reaches the view model, and
 * several bulk actions save and restore the grid's scroll position around the call.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;
using Facilities.entidades;
using GRBase.cadastro.Views;
using GRBase.generico;
using MelreVo.Interfaces;
using MelreVo.Properties;
using MelreVo.ViewModels;
using GRBase.components;
using DataTransfer.DTO;
using Facilities.enums;
using GR.Presentation.Infra.Contracts;
using GRBase.selecao;
using PdfUtility;
using ExcelUtility;
using Presentation.Infra.Context;

namespace MelreVo.Views
{
    public partial class DepreciacoesView : GenericFormChild, IDepreciacoesView
    {
        private readonly DepreciacoesViewModel viewModel;

        public DepreciacoesView()
        {
            InitializeComponent();

            // The view model is built after InitializeComponent and gets this form as its
            // IDepreciacoesView; no grid or combo data is attached until view_Load calls
            // AtribuiDataSources.
            viewModel = new DepreciacoesViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            cbFrequencia.DataSource = viewModel.Frequencias;
            // The combo shows AnoFormatado and uses Id as its value, as set in the designer, so
            // the SelectedValue binding below exchanges ids with IdAnoAgricola.
            cbAnoAgricola.DataSource = viewModel.AnosAgricolas;
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // OnPropertyChanged plus the explicit WriteValue in cbFrequencia_SelectedIndexChanged
            // pushes a new selection into the view model at once, without waiting for focus to
            // leave the combo.
            cbFrequencia.DataBindings.Add("SelectedItem", viewModel, "Frequencia", true, DataSourceUpdateMode.OnPropertyChanged);

            // This SelectedValue binding must stay the first one added to cbAnoAgricola, because
            // cbAnoAgricola_SelectedIndexChanged writes DataBindings[0]; the Visible binding added
            // below is at index 1.
            cbAnoAgricola.DataBindings.Add("SelectedValue", viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);

            // The "##" format drops leading zeros, so month 3 shows as "3" and a value of 0 shows
            // as an empty box; the year uses "####" the same way.
            tbMesDeReferencia.DataBindings.Add("Text", viewModel, "MesDeReferencia", true, DataSourceUpdateMode.OnPropertyChanged, null, "##");

            tbAnoDeReferencia.DataBindings.Add("Text", viewModel, "AnoDeReferencia", true, DataSourceUpdateMode.OnPropertyChanged, null, "####");

            // These four Visible bindings let the view model show or hide the competence label,
            // crop-year combo, month/year panel and Ok/Cancelar buttons as the chosen frequency
            // changes.
            lbCompetencia.DataBindings.Add("Visible", viewModel, "IsCompetenciaVisivel");
            cbAnoAgricola.DataBindings.Add("Visible", viewModel, "IsAnoAgricolaVisivel");
            panelMesDeReferencia.DataBindings.Add("Visible", viewModel, "IsMesDeCompetenciaVisivel");
            panelBotoes.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
        }

        public override void AtribuiPermissoes()
        {
            // Contabilizar, Excluir and all six Atribuir menu items follow
            // IsContabilizacaoHabilitada, while the two Alterar controls follow
            // AlteracaoDeCadastroDeBensHabilitada; filter, export, refresh and query commands are
            // not gated here.
            btContabilizarDepreciacoes.Enabled = viewModel.IsContabilizacaoHabilitada;
            btAlterarCadastroDoBem.Enabled = viewModel.AlteracaoDeCadastroDeBensHabilitada;
            btExcluirContabilizacoes.Enabled = viewModel.IsContabilizacaoHabilitada;

            miAlterarCadastroDoBem.Enabled = viewModel.AlteracaoDeCadastroDeBensHabilitada;
            miContabilizarDepreciacoes.Enabled = viewModel.IsContabilizacaoHabilitada;
            miExcluirContabilizacoes.Enabled = viewModel.IsContabilizacaoHabilitada;
            miAtribuirFrequenciaDeDepreciacao.Enabled = viewModel.IsContabilizacaoHabilitada;
            miAtribuirVidaUtil.Enabled = viewModel.IsContabilizacaoHabilitada;
            miAtribuirTaxaDeValorResidual.Enabled = viewModel.IsContabilizacaoHabilitada;
            miAtribuirContaCreditoDepreciacao.Enabled = viewModel.IsContabilizacaoHabilitada;
            miAtribuirContaDebitoDepreciacao.Enabled = viewModel.IsContabilizacaoHabilitada;
            miAtribuirCentroDeCustosDepreciacao.Enabled = viewModel.IsContabilizacaoHabilitada;
        }

        /// <summary>
        /// Opens the month picker seeded with mes; any result other than OK returns null, otherwise
        /// the dialog's chosen month.
        /// </summary>
        public DateTime? SelecionaMesDeCompetencia(DateTime mes)
        {
            using var view = new MesView(mes);
            view.ShowDialog();

            if (view.DialogResult != DialogResult.OK)
                return null;

            return view.Mes;
        }

        /// <summary>
        /// True only when the posting dialog closes with OK; the DTO is handed to the dialog, so
        /// any edits are made on that object.
        /// </summary>
        public bool EditaLancamento(ContabilizacaoDeDepreciacoesDTO contabilizacao)
        {
            using var view = new LancamentoDeDepreciacoesView(contabilizacao);
            view.ShowDialog();

            return view.DialogResult == DialogResult.OK;
        }

        public bool EditaCadastroDoBem(ItemDeImobilizadoDTO bem)
        {
            using var view = new ItemDeImobilizadoView(bem, false);
            view.ShowDialog();

            return view.DialogResult == DialogResult.OK;
        }

        /// <summary>
        /// Returns null when the dialog is not confirmed, so callers must treat null as "no change"
        /// rather than as an empty useful life.
        /// </summary>
        public int? EditaVidaUtil(int? vidaUtil, string frequenciaDeDepreciacao)
        {
            using var view = new VidaUtilView(vidaUtil, frequenciaDeDepreciacao);
            view.ShowDialog();

            if (view.DialogResult != DialogResult.OK)
                return null;

            return view.VidaUtil;
        }

        public decimal? EditaTaxaDeValorResidual(decimal taxaDeValorResidual)
        {
            using var view = new TaxaDeValorResidualView(taxaDeValorResidual);
            view.ShowDialog();

            // Null means the dialog was cancelled.
            if (view.DialogResult != DialogResult.OK)
                return null;

            return view.TaxaDeValorResidual;
        }

        private void view_Load(object sender, EventArgs e)
        {
            // Preferences are applied before the filter menu is built, under the form's type name,
            // which mnSelecionarColunas_Click also uses as its key.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);

            // One filter entry per column in collection order, tagged with its DataPropertyName;
            // "Valor_Aquisição" is listed as "Valor Aquisição", and the image column's empty
            // header yields a blank entry tagged "Imagem".
            foreach (DataGridViewColumn column in grid.Columns)
            {
                var item = btFiltrar.DropDownItems.Add(column.HeaderText.Replace("_", " "));
                item.Tag = column.DataPropertyName;
            }

            DataGridFacilities.WrapColumnHeaders(grid);

            // Data sources come before bindings so the combos already hold their lists when
            // SelectedItem and SelectedValue are bound; permissions are read last.
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control: F2 edits
            // the selected asset, Delete removes postings, Escape closes the form.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btAlterarCadastroDoBem_Click(btAlterarCadastroDoBem, null);
                    break;
                case Keys.Delete:
                    btExcluirContabilizacoes_Click(btExcluirContabilizacoes, null);
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click is sent to the view model by property name; the grid itself does
            // no sorting, since most numeric columns are NotSortable or Programmatic.
            viewModel.OrdenaDepreciacoes(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btAlterarCadastroDoBem_Click(btAlterarCadastroDoBem, null);
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // The grid's last row is drawn in bold and keeps the default color, skipping the
                // per-item color lookup.
                if (e.RowIndex == grid.RowCount - 1)
                {
                    e.CellStyle.Font = Fontes.Bold;
                    return;
                }

                // Other rows take their text color from the matching view-model item by row index;
                // header cells arrive with RowIndex -1, and any exception from this lookup is
                // caught so the cell paints with its default style.
                var item = viewModel.Itens[e.RowIndex];
                e.CellStyle.ForeColor = item.Cor;
            }
            catch
            {
            }
        }

        private void grid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only column index 0 (the image column, even if reordered, since ColumnIndex is not
            // the display index) and the hidden row-header column show validation tooltips.
            if (e.ColumnIndex > 0)
                return;

            if (e.RowIndex < 0)
                return;

            // Rows without a validation message show no tooltip; otherwise it appears 20 pixels
            // right of and below the cell's top-left corner.
            var mensagem = viewModel.Itens[e.RowIndex].MensagemDeValidacao;
            if (mensagem == null)
                return;

            var rect = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            toolTip.Show(mensagem, grid, rect.X + 20, rect.Y + 20);
        }

        private void grid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 0)
                return;

            if (e.RowIndex < 0)
                return;

            toolTip.Hide(grid);
        }

        private void btContabilizarDepreciacoes_Click(object sender, EventArgs e)
        {
            // The top visible row is saved before the call, which may reload Itens and reset the
            // scroll, and is restored afterwards so the user stays where they were.
            var linha = grid.FirstDisplayedScrollingRowIndex;

            viewModel.ContabilizaDepreciacoes(grid.SelectedIndexes().ToList());

            grid.FirstDisplayedScrollingRowIndex = linha;
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();

                // Exports the grid as displayed, under the application name and the form title;
                // any failure is shown as a message and the cursor is reset in finally.
                XlsViewer.View(grid, Context.NomeDoAplicativo, Text);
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
                using var view = new FConfiguraImpressao();
                // Cancelling the print setup returns before the wait cursor is shown; finally
                // still resets the cursor.
                if (view.ShowDialog() != DialogResult.OK) return;

                showWaitCursor();

                var tipoDePapel = view.cbPapel.SelectedIndex;
                // Only the exact text "Paisagem" selects landscape; any other orientation text
                // builds a portrait document, and the paper type is passed as the combo's index.
                var paginaEmPaisagem = view.cbOrientacao.Text == "Paisagem";

                PdfViewer.View(FileWriter.Write(PdfBuilder.Build(tipoDePapel, grid, Text, null, Context.NomeDoAplicativo, paginaEmPaisagem)));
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

        private void btFiltrar_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem item in btFiltrar.DropDownItems)
            {
                // A column shows the first image in imageList (keyed "filter.png") when the view
                // model reports an active filter on its DataPropertyName, and no image otherwise.
                item.Image = viewModel.FiltroAtivado(item.Tag as string) ? imageList.Images[0] : null;
            }
        }

        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string propriedade = e.ClickedItem.Tag as string;
            viewModel.FiltraDepreciacoes(propriedade);
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Restarting the 750 ms timer on each change debounces the search: typing "abc"
            // quickly starts one search, 750 ms after the last keystroke.
            timer.Stop();
            timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow moves focus into the grid; Handled stays false, so the key is still
            // processed normally.
            if (e.KeyCode == Keys.Down)
                grid.Focus();
            e.Handled = false;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped first so the search runs once per pause; setting TextoBusca
                // is what triggers filtering in the view model.
                timer.Stop();
                showWaitCursor();

                viewModel.TextoBusca = tbLocalizar.Text;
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

        private void mnSelecionarColunas_Click(object sender, EventArgs e)
        {
            using var painel = new FSelecionaColunas(GetType().Name, grid.Columns);
            if (painel.ShowDialog() != DialogResult.OK)
                return;

            // After the column dialog is confirmed the grid is repainted so the new column choices
            // appear.
            grid.Refresh();
        }

        private void mnConsultarLog_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaLog(grid.SelectedIndexes());
        }

        private void mnConsultarLancamento_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaLancamentoContabil(grid.SelectedIndexes());
        }

        private void btAlterarCadastroDoBem_Click(object sender, EventArgs e)
        {
            viewModel.AlteraCadastroDoBem(grid.SelectedIndexes());
        }

        private void miContabilizarDepreciacoes_Click(object sender, EventArgs e)
        {
            viewModel.ContabilizaDepreciacoes(grid.SelectedIndexes().ToList());
        }

        private void miAlterarCadastroDoBem_Click(object sender, EventArgs e)
        {
            // Same save-and-restore of the top visible row as the toolbar's Contabilizar button,
            // kept around each Atribuir action below.
            var linha = grid.FirstDisplayedScrollingRowIndex;

            viewModel.AlteraCadastroDoBem(grid.SelectedIndexes());

            grid.FirstDisplayedScrollingRowIndex = linha;
        }

        private void miAtribuirFrequenciaDeDepreciacao_Click(object sender, EventArgs e)
        {
            var linha = grid.FirstDisplayedScrollingRowIndex;

            viewModel.AtribuiFrequenciaDeDepreciacao(grid.SelectedIndexes());

            grid.FirstDisplayedScrollingRowIndex = linha;
        }

        private void miAtribuirVidaUtil_Click(object sender, EventArgs e)
        {
            var linha = grid.FirstDisplayedScrollingRowIndex;

            viewModel.AtribuiVidaUtil(grid.SelectedIndexes());

            grid.FirstDisplayedScrollingRowIndex = linha;
        }

        private void miAtribuirTaxaDeValorResidual_Click(object sender, EventArgs e)
        {
            var linha = grid.FirstDisplayedScrollingRowIndex;

            viewModel.AtribuiTaxaDeValorResidual(grid.SelectedIndexes());

            grid.FirstDisplayedScrollingRowIndex = linha;
        }

        private void miConsultarLog_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaLog(grid.SelectedIndexes());
        }

        private void miConsultarLancamentoContabil_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaLancamentoContabil(grid.SelectedIndexes());
        }

        private void miFiltrar_Click(object sender, EventArgs e)
        {
            // Opens the toolbar's filter drop-down, so its DropDownOpening handler refreshes the
            // filter icons first.
            btFiltrar.ShowDropDown();
        }

        private void miSelecionarColunas_Click(object sender, EventArgs e)
        {
            mnSelecionarColunas_Click(mnSelecionarColunas, null);
        }

        private void miExportarParaExcel_Click(object sender, EventArgs e)
        {
            mnExportarParaExcel_Click(mnExportarParaExcel, null);
        }

        private void miVisualizarImpressao_Click(object sender, EventArgs e)
        {
            mnExportarParaPdf_Click(mnExportarParaPdf, null);
        }

        private void miAtribuirContaCreditoDepreciacao_Click(object sender, EventArgs e)
        {
            var linha = grid.FirstDisplayedScrollingRowIndex;

            viewModel.AtribuiContaCreditoDepreciacao(grid.SelectedIndexes());

            grid.FirstDisplayedScrollingRowIndex = linha;
        }

        private void miAtribuirContaDebitoDepreciacao_Click(object sender, EventArgs e)
        {
            var linha = grid.FirstDisplayedScrollingRowIndex;

            viewModel.AtribuiContaDebitoDepreciacao(grid.SelectedIndexes());

            grid.FirstDisplayedScrollingRowIndex = linha;
        }

        private void miAtribuirCentroDeCustosDepreciacao_Click(object sender, EventArgs e)
        {
            var linha = grid.FirstDisplayedScrollingRowIndex;

            viewModel.AtribuiCentroDeCustoDepreciacao(grid.SelectedIndexes());

            grid.FirstDisplayedScrollingRowIndex = linha;
        }

        private void cbFrequencia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when AtribuiDataSources assigns the list, before any
            // binding exists; the Count guard skips WriteValue in that case.
            if (cbFrequencia.DataBindings.Count > 0)
                cbFrequencia.DataBindings[0].WriteValue();
        }

        private void cbAnoAgricola_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbAnoAgricola.DataBindings.Count > 0)
                cbAnoAgricola.DataBindings[0].WriteValue();
        }

        private void btAplicarFiltros_Click(object sender, EventArgs e)
        {
            // The Ok and Cancelar buttons only call the view model; which filter values are
            // applied or reverted is decided there.
            viewModel.AplicaFiltros();
        }

        private void btCancelarFiltros_Click(object sender, EventArgs e)
        {
            viewModel.CancelaFiltros();
        }

        private void btExcluirContabilizacoes_Click(object sender, EventArgs e)
        {
            viewModel.ExcluiContabilizacoesDeDepreciacoes(grid.SelectedIndexes());
        }

        private void miExcluirContabilizacoes_Click(object sender, EventArgs e)
        {
            viewModel.ExcluiContabilizacoesDeDepreciacoes(grid.SelectedIndexes());
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            // Focus goes back to the grid after the refresh so keyboard navigation and the
            // F2/Delete shortcuts act on the rows.
            viewModel.AtualizaView();
            grid.Focus();
        }
    }
}
