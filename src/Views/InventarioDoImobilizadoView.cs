/*
 * Shows a fixed-asset inventory list in a read-only grid bound to the view model's Itens and sends
 * every user action to that view model, usually as the grid's selected row indexes. The view model
 * gets this form at construction and can ask it to open the item editor or the history dialog
 * modally. Loading runs a set order: data source, check-box bindings, permissions, then column
 * setup and the filter menu. Search text is debounced by a 750 ms timer before it reaches the view
 * model. Row colour, the bold last row, tooltips and the attachment icon click are all read from
 * the matching view-model item.
 */
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.selecao;
using MelreVo.Interfaces;
using MelreVo.ViewModels;
using Presentation.Infra.Context;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelreVo.Views {
    public class InventarioDoImobilizadoView : GRBase.generico.GenericFormChild, IInventarioDoImobilizadoView {

        /// <summary>
        /// Created after InitializeComponent, so every control exists before the view model is
        /// built with a reference to this form.
        /// </summary>
        private readonly InventarioDoImobilizadoViewModel viewModel;

        public InventarioDoImobilizadoView() {
            InitializeComponent();
            this.viewModel = new InventarioDoImobilizadoViewModel(this);
        }

        /// <summary>
        /// Replaces the designer's binding source with the view model's item list, so grid row i
        /// matches Itens[i]. The paint, tooltip and click handlers below rely on that match.
        /// </summary>
        public override void AtribuiDataSources() {
            this.grid.DataSource = this.viewModel.Itens;
        }

        public override void AtribuiDataBindings() {
            // OnPropertyChanged pushes each tick to the view model at once, not when the check box
            // loses focus.
            this.ckListarItensAtivos.DataBindings.Add("Checked", this.viewModel, "IsListarItensAtivos", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ckListarItensInativos.DataBindings.Add("Checked", this.viewModel, "IsListarItensInativos", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Toolbar buttons and their context-menu twins read the same flags, so the two stay in
        /// step. Copy is gated by the inclusion flag, because copying adds a new item.
        /// </summary>
        public override void AtribuiPermissoes() {
            this.btIncluir.Enabled = this.viewModel.IsInclusaoHabilitada;
            this.btAlterar.Enabled = this.viewModel.IsAlteracaoHabilitada;
            this.mnExcluir.Enabled = this.viewModel.IsExclusaoHabilitada;
            this.btCopiar.Enabled = this.viewModel.IsInclusaoHabilitada;
            this.mnZerarHorimetroOdometro.Enabled = this.viewModel.IsZeramentoDeHorimetroOdometroHabilitado;

            this.miIncluir.Enabled = this.viewModel.IsInclusaoHabilitada;
            this.miAlterar.Enabled = this.viewModel.IsAlteracaoHabilitada;
            this.miExcluir.Enabled = this.viewModel.IsExclusaoHabilitada;
            this.miCopiar.Enabled = this.viewModel.IsInclusaoHabilitada;
            this.miZerarHorimetroOdometro.Enabled = this.viewModel.IsZeramentoDeHorimetroOdometroHabilitado;
        }

        /// <summary>
        /// Opens the item editor modally and disposes it on return. It returns true only when the
        /// dialog closed with OK; any other result counts as cancelled.
        /// </summary>
        public bool EditaItem(ItemDeImobilizadoDTO item, bool isModoConsulta) {
            using Form form = new ItemDeImobilizadoView(item, isModoConsulta);
            form.ShowDialog();
            return form.DialogResult == DialogResult.OK;
        }

        public void ApresentaHistoricoDeHorimetro(HistoricoDeHorimetroOdometroDTO historico) {
            using Form form = new HistoricoDeHorimetroOdometroView(historico);
            form.ShowDialog();
        }

        #region Metodos privados
        /// <summary>
        /// Order matters here. CodigoNuntec is removed before the saved column preferences are
        /// applied and before the filter menu is built, so a disabled column gets neither. Each
        /// filter entry's Tag stores the column's DataPropertyName, which the filter handlers pass
        /// to the view model. Line breaks in a header become spaces in the menu label.
        /// </summary>
        private void view_Load(object sender, EventArgs e) {
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
            this.AtribuiPermissoes();
            DataGridFacilities.WrapColumnHeaders(this.grid);
            if (!viewModel.IsCodigoNuntecHabilitado) {
                this.grid.Columns.Remove("CodigoNuntec");
            }
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
            foreach (DataGridViewColumn dataGridViewColumn in this.grid.Columns) {
                this.btFiltrar.DropDownItems.Add(dataGridViewColumn.HeaderText.Replace('\n', ' ')).Tag = dataGridViewColumn.DataPropertyName;
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. F5 passes
        /// null because the refresh handler ignores its arguments.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Insert: this.btIncluir_Click(this.btIncluir, e); break;
                case Keys.F2: this.btAlterar_Click(this.btAlterar, e); break;
                case Keys.F5: this.btAtualizar_Click(this.btAtualizar, null); break;
            }
        }

        /// <summary>
        /// After a successful insert, selects index RowCount - 2, the row just above the last grid
        /// row that CellPainting makes bold. For example, with 12 rows it selects index 10.
        /// </summary>
        private void btIncluir_Click(object sender, EventArgs e) {
            if (!this.viewModel.IncluiItem()) { return; }
            DataGridFacilities.SelectRow(this.grid, this.grid.RowCount - 2);
        }

        private void btAlterar_Click(object sender, EventArgs e) {
            this.viewModel.AlteraItem(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void btConsultarDetalhes_Click(object sender, EventArgs e) {
            this.viewModel.ConsultaItem(DataGridFacilities.SelectedIndexes(this.grid));
        }

        /// <summary>
        /// Uses the same selection rule as insert: nothing happens if the view model reports the
        /// copy failed.
        /// </summary>
        private void btCopiar_Click(object sender, EventArgs e) {
            if (!viewModel.CopiaItem(DataGridFacilities.SelectedIndexes(grid))) {
                return;
            }
            DataGridFacilities.SelectRow(this.grid, this.grid.RowCount - 2);
        }

        /// <summary>
        /// Sorting is done by the view model using the column's DataPropertyName, not by the grid
        /// itself.
        /// </summary>
        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            this.viewModel.Ordena(this.grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            this.btAlterar_Click(this.btAlterar, e);
        }

        /// <summary>
        /// Rebuilds the marks each time the drop-down opens. An entry shows image 0 of imageList
        /// only while the view model reports a filter active for its column.
        /// </summary>
        private void btFiltrar_DropDownOpening(object sender, EventArgs e) {
            foreach (ToolStripItem menuItem in this.btFiltrar.DropDownItems) {
                menuItem.Image = this.viewModel.FiltroAtivado(menuItem.Tag as string) ? this.imageList.Images[0] : null;
            }
        }

        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            this.viewModel.Filtra(e.ClickedItem.Tag as string);
        }

        private void btAtualizar_Click(object sender, EventArgs e) {
            this.viewModel.Atualiza();
        }

        /// <summary>
        /// The fore colour comes from the bound item's Cor. Only the last row gets the bold font:
        /// with 10 rows, indexes 0 to 8 return early and row 9 is bold. Any exception from the
        /// lookup is swallowed, so that cell paints with its default style.
        /// </summary>
        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            try {
                e.CellStyle.ForeColor = this.viewModel.Itens[e.RowIndex].Cor;
                if (e.RowIndex < this.grid.Rows.Count - 1) { return; }
                e.CellStyle.Font = Fontes.Bold;
            } catch { }
        }

        /// <summary>
        /// Header cells have a negative RowIndex and are skipped. The tooltip appears only when the
        /// item has a Mensagem, placed 20 pixels right of and below the cell's top-left corner.
        /// </summary>
        private void grid_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) { return; }
            string mensagem = viewModel.Itens[e.RowIndex].Mensagem;
            if (mensagem is null) { return; }
            Rectangle retangulo = this.grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            this.toolTip.Show(mensagem, this.grid, retangulo.X + 20, retangulo.Y + 20);
        }

        private void grid_CellMouseLeave(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) { return; }
            this.toolTip.Hide(this.grid);
        }

        /// <summary>
        /// The context-menu handlers below forward to the matching toolbar or drop-down handler
        /// with null arguments. None of those handlers read sender or e.
        /// </summary>
        private void miIncluir_Click(object sender, EventArgs e) {
            btIncluir_Click(btIncluir, null);
        }

        private void miAlterar_Click(object sender, EventArgs e) {
            btAlterar_Click(btAlterar, null);
        }

        private void miExcluir_Click(object sender, EventArgs e) {
            mnExcluir_Click(mnExcluir, null);
        }

        private void miConsultarHistoricoHorimetroOdometro_Click(object sender, EventArgs e) {
            mnConsultarHistoricoHorimetroOdometro_Click(mnConsultarHistoricoHorimetroOdometro, null);
        }

        private void miZerarHorimetroOdometro_Click(object sender, EventArgs e) {
            mnZerarHorimetroOdometro_Click(mnZerarHorimetroOdometro, null);
        }

        private void miConsultarDetalhes_Click(object sender, EventArgs e) {
            btConsultarDetalhes_Click(btConsultarDetalhes, null);
        }

        private void miConsultarLog_Click(object sender, EventArgs e) {
            mnConsultarLog_Click(mnConsultarLog, null);
        }

        /// <summary>
        /// Opens the toolbar filter drop-down, so the menu entry reuses its lazily marked items.
        /// </summary>
        private void miFiltrar_Click(object sender, EventArgs e) {
            btFiltrar.ShowDropDown();
        }

        private void miAtualizar_Click(object sender, EventArgs e) {
            btAtualizar_Click(btAtualizar, null);
        }

        private void miSelecionarColunas_Click(object sender, EventArgs e) {
            mnSelecionarColunas_Click(mnSelecionarColunas, null);
        }

        private void miExportarParaExcel_Click(object sender, EventArgs e) {
            mnExportarParaExcel_Click(mnExportarParaExcel, null);
        }

        private void miExportarParaPdf_Click(object sender, EventArgs e) {
            mnExportarParaPdf_Click(mnExportarParaPdf, null);
        }

        private void miCopiar_Click(object sender, EventArgs e) {
            btCopiar_Click(btCopiar, null);
        }

        /// <summary>
        /// Shows the wait cursor during the export and reports any exception in a message. The
        /// finally block restores the cursor on both paths.
        /// </summary>
        private void mnExportarParaExcel_Click(object sender, EventArgs e) {
            try {
                this.showWaitCursor();
                ExcelUtility.XlsViewer.View(this.grid, Context.NomeDoAplicativo, this.Text);
            } catch (Exception ex) {
                this.showMessage(ex);
            } finally {
                this.showDefaultCursor();
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e) {

            try {
                this.showWaitCursor();
                this.exportToPdf(this.grid, this.Text, null, Context.NomeDoAplicativo, true);
            } catch (Exception ex) {
                this.showMessage(ex);
            } finally {
                this.showDefaultCursor();
            }
        }

        private void mnConsultarLog_Click(object sender, EventArgs e) {
            this.viewModel.ConsultaLog(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void mnExcluir_Click(object sender, EventArgs e) {
            this.viewModel.ExcuiItem(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void mnConsultarHistoricoHorimetroOdometro_Click(object sender, EventArgs e) {
            this.viewModel.ConsultaHistoricoDeHorimetro(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void mnZerarHorimetroOdometro_Click(object sender, EventArgs e) {
            this.viewModel.ZeraHorimetro(DataGridFacilities.SelectedIndexes(this.grid));
        }

        /// <summary>
        /// The dialog gets the same key as PreferenciasDeColunasCache on load, the form's type
        /// name, plus the live column collection. The grid is repainted only when the dialog
        /// returns OK.
        /// </summary>
        private void mnSelecionarColunas_Click(object sender, EventArgs e) {
            using FSelecionaColunas fSelecionaColunas = new FSelecionaColunas(this.GetType().Name, this.grid.Columns);
            if (!(fSelecionaColunas.ShowDialog() == DialogResult.OK)) { return; }
            this.grid.Refresh();
        }

        /// <summary>
        /// Restarting the timer on every change debounces typing. Typing "abc" quickly fires one
        /// Tick 750 ms after the "c", not three.
        /// </summary>
        private void tbLocalizar_TextChanged(object sender, EventArgs e) {
            this.timer.Stop(); this.timer.Start();
        }

        /// <summary>
        /// With no rows there is nothing to move to. Otherwise Up and Down move focus to the grid
        /// and resend the key, so the selection moves while the user is in the search box. Handled
        /// stays false, so the key is not marked as consumed.
        /// </summary>
        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e) {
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

        /// <summary>
        /// The timer is stopped first so it fires once per pause in typing. Assigning TextoBusca
        /// hands the text to the view model under a wait cursor, and any exception is shown to the
        /// user.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e) {
            try {
                this.timer.Stop();
                this.showWaitCursor();
                viewModel.TextoBusca = this.tbLocalizar.Text;
            } catch (Exception ex) {
                this.showMessage(ex);
            } finally {
                this.showDefaultCursor();
            }
        }

        private void mnAnexarArquivos_Click(object sender, EventArgs e) {
            this.viewModel.AnexaDocumentos(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void mnConsultarAnexos_Click(object sender, EventArgs e) {
            this.viewModel.ConsultaAnexos(DataGridFacilities.SelectedIndexes(this.grid));
        }

        /// <summary>
        /// Acts only on a row whose item has attachments, and only when the Imagem column is
        /// clicked. It then opens that single row's attachments, as if it alone were selected.
        /// </summary>
        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) { return; }
            if (!this.viewModel.Itens[e.RowIndex].IsPossuiAnexos) { return; }
            if (this.grid.Columns[e.ColumnIndex].DataPropertyName != "Imagem") { return; }
            this.viewModel.ConsultaAnexos(new List<int> { e.RowIndex });
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton btIncluir;
        private System.Windows.Forms.ToolStripButton btAlterar;
        private System.Windows.Forms.ToolStripSeparator spAjuste;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.BindingSource itemBindingSource;
        /// <summary>
        /// Its drop-down items are added at load time, one per grid column.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton btFiltrar;
        public System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbLocalizar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem miIncluir;
        private System.Windows.Forms.ToolStripMenuItem miAlterar;
        private System.Windows.Forms.ToolStripMenuItem miExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem miHorimetroOdometro;
        private System.Windows.Forms.ToolStripMenuItem miConsultarHistoricoHorimetroOdometro;
        private System.Windows.Forms.ToolStripMenuItem miZerarHorimetroOdometro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem miConsultarDetalhes;
        private System.Windows.Forms.ToolStripMenuItem miConsultarLog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem miRelatorio;
        private System.Windows.Forms.ToolStripMenuItem miFiltrar;
        private System.Windows.Forms.ToolStripMenuItem miAtualizar;
        private System.Windows.Forms.ToolStripMenuItem miSelecionarColunas;
        private System.Windows.Forms.ToolStripMenuItem miExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem miExportarParaPdf;
        private System.Windows.Forms.ToolStripButton btConsultarDetalhes;
        private System.Windows.Forms.ToolStripButton btCopiar;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem miCopiar;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.ToolStripDropDownButton btMaisAcoes;
        private System.Windows.Forms.ToolStripMenuItem mnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnSelecionarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarLog;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarHistoricoHorimetroOdometro;
        private System.Windows.Forms.ToolStripMenuItem mnZerarHorimetroOdometro;
        private System.Windows.Forms.CheckBox ckListarItensInativos;
        private System.Windows.Forms.CheckBox ckListarItensAtivos;
        /// <summary>
        /// Debounce timer for the search box; its 750 ms interval is set in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolStripMenuItem mnAnexarArquivos;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarAnexos;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.DataGridViewImageColumn Imagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoDeFrota;
        /// <summary>
        /// Removed at load when the view model reports this code disabled, so later code must not
        /// assume the column exists.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoNuntec;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaCategoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn AbreviaturaDaUnidadeDeMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn Marca;
        private System.Windows.Forms.DataGridViewTextBoxColumn Modelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDeSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn Placa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Chassi;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnoDeFabricacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelacaoDePosse;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroInscricaoEstadual;
        private System.Windows.Forms.DataGridViewTextBoxColumn Localizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaUnidadeDeNegocio;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaFazenda;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataDeAquisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn CaptionDaContaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDeAquisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDeMercado;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorAtual;
        private System.Windows.Forms.DataGridViewTextBoxColumn FrequenciaDeDepreciacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn VidaUtil;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxaDeValorResidual;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroParcelasCiap;

        /// <summary>
        /// The components container owns the image list, context menu, binding source, tooltip and
        /// timer, so disposing it releases them all.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only the columns added here appear. Each column's
        /// DataPropertyName must match a property of the bound items. The form's KeyPreview is set
        /// here, which view_KeyDown needs.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventarioDoImobilizadoView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.grid = new System.Windows.Forms.DataGridView();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miIncluir = new System.Windows.Forms.ToolStripMenuItem();
            this.miAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.miCopiar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.miHorimetroOdometro = new System.Windows.Forms.ToolStripMenuItem();
            this.miConsultarHistoricoHorimetroOdometro = new System.Windows.Forms.ToolStripMenuItem();
            this.miZerarHorimetroOdometro = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.miConsultarDetalhes = new System.Windows.Forms.ToolStripMenuItem();
            this.miConsultarLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.miRelatorio = new System.Windows.Forms.ToolStripMenuItem();
            this.miFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.miAtualizar = new System.Windows.Forms.ToolStripMenuItem();
            this.miSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.btIncluir = new System.Windows.Forms.ToolStripButton();
            this.btAlterar = new System.Windows.Forms.ToolStripButton();
            this.btCopiar = new System.Windows.Forms.ToolStripButton();
            this.btConsultarDetalhes = new System.Windows.Forms.ToolStripButton();
            this.spAjuste = new System.Windows.Forms.ToolStripSeparator();
            this.btFiltrar = new System.Windows.Forms.ToolStripDropDownButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btMaisAcoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnAnexarArquivos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarAnexos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnConsultarHistoricoHorimetroOdometro = new System.Windows.Forms.ToolStripMenuItem();
            this.mnZerarHorimetroOdometro = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ckListarItensInativos = new System.Windows.Forms.CheckBox();
            this.ckListarItensAtivos = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.Imagem = new System.Windows.Forms.DataGridViewImageColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoDeFrota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoNuntec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaCategoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AbreviaturaDaUnidadeDeMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Marca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Modelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDeSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Placa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Chassi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnoDeFabricacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelacaoDePosse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroInscricaoEstadual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Localizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaUnidadeDeNegocio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaFazenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDeAquisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CaptionDaContaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDeAquisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDeMercado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorAtual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrequenciaDeDepreciacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VidaUtil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxaDeValorResidual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroParcelasCiap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).BeginInit();
            this.toolbar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "filter.png");
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeight = 47;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Imagem,
            this.Id,
            this.Codigo,
            this.CodigoDeFrota,
            this.CodigoNuntec,
            this.NomeDaCategoria,
            this.Descricao,
            this.AbreviaturaDaUnidadeDeMedida,
            this.Quantidade,
            this.Marca,
            this.Modelo,
            this.NumeroDeSerie,
            this.Placa,
            this.Chassi,
            this.AnoDeFabricacao,
            this.RelacaoDePosse,
            this.NomeDaEmpresa,
            this.NumeroInscricaoEstadual,
            this.Localizacao,
            this.NomeDaUnidadeDeNegocio,
            this.NomeDaFazenda,
            this.DataDeAquisicao,
            this.Situacao,
            this.CaptionDaContaContabil,
            this.ValorDeAquisicao,
            this.ValorDeMercado,
            this.ValorAtual,
            this.FrequenciaDeDepreciacao,
            this.VidaUtil,
            this.TaxaDeValorResidual,
            this.NumeroParcelasCiap});
            this.grid.ContextMenuStrip = this.contextMenu;
            this.grid.DataSource = this.itemBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(0, 50);
            this.grid.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellErrors = false;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.ShowRowErrors = false;
            this.grid.Size = new System.Drawing.Size(1179, 404);
            this.grid.TabIndex = 0;
            this.grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellContentClick);
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseEnter);
            this.grid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseLeave);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miIncluir,
            this.miAlterar,
            this.miExcluir,
            this.miCopiar,
            this.toolStripMenuItem2,
            this.miHorimetroOdometro,
            this.toolStripSeparator6,
            this.miConsultarDetalhes,
            this.miConsultarLog,
            this.toolStripSeparator8,
            this.miRelatorio});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(190, 198);
            // 
            // miIncluir
            // 
            this.miIncluir.Name = "miIncluir";
            this.miIncluir.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.miIncluir.Size = new System.Drawing.Size(189, 22);
            this.miIncluir.Text = "Incluir...";
            this.miIncluir.Click += new System.EventHandler(this.miIncluir_Click);
            // 
            // miAlterar
            // 
            this.miAlterar.Name = "miAlterar";
            this.miAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.miAlterar.Size = new System.Drawing.Size(189, 22);
            this.miAlterar.Text = "Alterar...";
            this.miAlterar.Click += new System.EventHandler(this.miAlterar_Click);
            // 
            // miExcluir
            // 
            this.miExcluir.Name = "miExcluir";
            this.miExcluir.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.miExcluir.Size = new System.Drawing.Size(189, 22);
            this.miExcluir.Text = "Excluir...";
            this.miExcluir.Click += new System.EventHandler(this.miExcluir_Click);
            // 
            // miCopiar
            // 
            this.miCopiar.Name = "miCopiar";
            this.miCopiar.Size = new System.Drawing.Size(189, 22);
            this.miCopiar.Text = "Copiar...";
            this.miCopiar.Click += new System.EventHandler(this.miCopiar_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(186, 6);
            // 
            // miHorimetroOdometro
            // 
            this.miHorimetroOdometro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miConsultarHistoricoHorimetroOdometro,
            this.miZerarHorimetroOdometro});
            this.miHorimetroOdometro.Name = "miHorimetroOdometro";
            this.miHorimetroOdometro.Size = new System.Drawing.Size(189, 22);
            this.miHorimetroOdometro.Text = "Horímetro/Odômetro";
            // 
            // miConsultarHistoricoHorimetroOdometro
            // 
            this.miConsultarHistoricoHorimetroOdometro.Name = "miConsultarHistoricoHorimetroOdometro";
            this.miConsultarHistoricoHorimetroOdometro.Size = new System.Drawing.Size(183, 22);
            this.miConsultarHistoricoHorimetroOdometro.Text = "Consultar histórico...";
            this.miConsultarHistoricoHorimetroOdometro.Click += new System.EventHandler(this.miConsultarHistoricoHorimetroOdometro_Click);
            // 
            // miZerarHorimetroOdometro
            // 
            this.miZerarHorimetroOdometro.Name = "miZerarHorimetroOdometro";
            this.miZerarHorimetroOdometro.Size = new System.Drawing.Size(183, 22);
            this.miZerarHorimetroOdometro.Text = "Zerar...";
            this.miZerarHorimetroOdometro.Click += new System.EventHandler(this.miZerarHorimetroOdometro_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(186, 6);
            // 
            // miConsultarDetalhes
            // 
            this.miConsultarDetalhes.Name = "miConsultarDetalhes";
            this.miConsultarDetalhes.Size = new System.Drawing.Size(189, 22);
            this.miConsultarDetalhes.Text = "Consultar detalhes...";
            this.miConsultarDetalhes.Click += new System.EventHandler(this.miConsultarDetalhes_Click);
            // 
            // miConsultarLog
            // 
            this.miConsultarLog.Name = "miConsultarLog";
            this.miConsultarLog.Size = new System.Drawing.Size(189, 22);
            this.miConsultarLog.Text = "Consultar log...";
            this.miConsultarLog.Click += new System.EventHandler(this.miConsultarLog_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(186, 6);
            // 
            // miRelatorio
            // 
            this.miRelatorio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFiltrar,
            this.miAtualizar,
            this.miSelecionarColunas,
            this.miExportarParaExcel,
            this.miExportarParaPdf});
            this.miRelatorio.Name = "miRelatorio";
            this.miRelatorio.Size = new System.Drawing.Size(189, 22);
            this.miRelatorio.Text = "Relatório";
            // 
            // miFiltrar
            // 
            this.miFiltrar.Name = "miFiltrar";
            this.miFiltrar.Size = new System.Drawing.Size(193, 22);
            this.miFiltrar.Text = "Filtrar...";
            this.miFiltrar.Click += new System.EventHandler(this.miFiltrar_Click);
            // 
            // miAtualizar
            // 
            this.miAtualizar.Name = "miAtualizar";
            this.miAtualizar.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.miAtualizar.Size = new System.Drawing.Size(193, 22);
            this.miAtualizar.Text = "Atualizar";
            this.miAtualizar.Click += new System.EventHandler(this.miAtualizar_Click);
            // 
            // miSelecionarColunas
            // 
            this.miSelecionarColunas.Name = "miSelecionarColunas";
            this.miSelecionarColunas.Size = new System.Drawing.Size(193, 22);
            this.miSelecionarColunas.Text = "Selecionar colunas...";
            this.miSelecionarColunas.Click += new System.EventHandler(this.miSelecionarColunas_Click);
            // 
            // miExportarParaExcel
            // 
            this.miExportarParaExcel.Name = "miExportarParaExcel";
            this.miExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.miExportarParaExcel.Size = new System.Drawing.Size(193, 22);
            this.miExportarParaExcel.Text = "Exportar para Excel";
            this.miExportarParaExcel.Click += new System.EventHandler(this.miExportarParaExcel_Click);
            // 
            // miExportarParaPdf
            // 
            this.miExportarParaPdf.Name = "miExportarParaPdf";
            this.miExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.miExportarParaPdf.Size = new System.Drawing.Size(193, 22);
            this.miExportarParaPdf.Text = "Exportar para Pdf";
            this.miExportarParaPdf.Click += new System.EventHandler(this.miExportarParaPdf_Click);
            // 
            // itemBindingSource
            // 
            this.itemBindingSource.DataSource = typeof(MelreVo.ViewModels.InventarioDoImobilizadoViewModel.ItemVM);
            // 
            // toolbar
            // 
            this.toolbar.AutoSize = false;
            this.toolbar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIncluir,
            this.btAlterar,
            this.btCopiar,
            this.btConsultarDetalhes,
            this.spAjuste,
            this.btFiltrar,
            this.btAtualizar,
            this.toolStripSeparator1,
            this.btExportar,
            this.toolStripSeparator2,
            this.btMaisAcoes});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolbar.Name = "toolbar";
            this.toolbar.Padding = new System.Windows.Forms.Padding(4);
            this.toolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolbar.Size = new System.Drawing.Size(1179, 50);
            this.toolbar.TabIndex = 1;
            // 
            // btIncluir
            // 
            this.btIncluir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btIncluir.Image = ((System.Drawing.Image)(resources.GetObject("btIncluir.Image")));
            this.btIncluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIncluir.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btIncluir.Name = "btIncluir";
            this.btIncluir.Size = new System.Drawing.Size(43, 41);
            this.btIncluir.Text = "Incluir";
            this.btIncluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIncluir.ToolTipText = "Incluir (Ins) ";
            this.btIncluir.Click += new System.EventHandler(this.btIncluir_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterar.Image = ((System.Drawing.Image)(resources.GetObject("btAlterar.Image")));
            this.btAlterar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAlterar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAlterar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(45, 41);
            this.btAlterar.Text = "Alterar";
            this.btAlterar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAlterar.ToolTipText = "Alterar (F2)";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btCopiar
            // 
            this.btCopiar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCopiar.Image = global::MelreVo.Properties.Resources.page_white_copy;
            this.btCopiar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCopiar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCopiar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btCopiar.Name = "btCopiar";
            this.btCopiar.Size = new System.Drawing.Size(45, 41);
            this.btCopiar.Text = "Copiar";
            this.btCopiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btCopiar.Click += new System.EventHandler(this.btCopiar_Click);
            // 
            // btConsultarDetalhes
            // 
            this.btConsultarDetalhes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btConsultarDetalhes.Image = global::MelreVo.Properties.Resources.page_white_find;
            this.btConsultarDetalhes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConsultarDetalhes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConsultarDetalhes.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btConsultarDetalhes.Name = "btConsultarDetalhes";
            this.btConsultarDetalhes.Size = new System.Drawing.Size(61, 41);
            this.btConsultarDetalhes.Text = "Consultar";
            this.btConsultarDetalhes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConsultarDetalhes.Click += new System.EventHandler(this.btConsultarDetalhes_Click);
            // 
            // spAjuste
            // 
            this.spAjuste.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.spAjuste.Name = "spAjuste";
            this.spAjuste.Size = new System.Drawing.Size(6, 41);
            // 
            // btFiltrar
            // 
            this.btFiltrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btFiltrar.Image")));
            this.btFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFiltrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFiltrar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btFiltrar.Name = "btFiltrar";
            this.btFiltrar.Size = new System.Drawing.Size(50, 41);
            this.btFiltrar.Text = "Filtrar";
            this.btFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFiltrar.DropDownOpening += new System.EventHandler(this.btFiltrar_DropDownOpening);
            this.btFiltrar.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btFiltrar_DropDownItemClicked);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizar.Image")));
            this.btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(56, 41);
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
            this.btExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExportar.Image = global::MelreVo.Properties.Resources.baseline_get_app_black_18dp;
            this.btExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExportar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(63, 41);
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Image = global::MelreVo.Properties.Resources.page_white_excel;
            this.mnExportarParaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnExportarParaExcel.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = global::MelreVo.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // btMaisAcoes
            // 
            this.btMaisAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExcluir,
            this.toolStripSeparator4,
            this.mnSelecionarColunas,
            this.mnConsultarLog,
            this.toolStripMenuItem1,
            this.mnAnexarArquivos,
            this.mnConsultarAnexos,
            this.toolStripMenuItem3,
            this.mnConsultarHistoricoHorimetroOdometro,
            this.mnZerarHorimetroOdometro});
            this.btMaisAcoes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMaisAcoes.Image = global::MelreVo.Properties.Resources.baseline_menu_black_18dp;
            this.btMaisAcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMaisAcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaisAcoes.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btMaisAcoes.Name = "btMaisAcoes";
            this.btMaisAcoes.Size = new System.Drawing.Size(77, 41);
            this.btMaisAcoes.Text = "Mais Ações";
            this.btMaisAcoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnExcluir
            // 
            this.mnExcluir.Image = global::MelreVo.Properties.Resources.page_white_delete;
            this.mnExcluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExcluir.Name = "mnExcluir";
            this.mnExcluir.Size = new System.Drawing.Size(298, 22);
            this.mnExcluir.Text = "Excluir...";
            this.mnExcluir.Click += new System.EventHandler(this.mnExcluir_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(295, 6);
            // 
            // mnSelecionarColunas
            // 
            this.mnSelecionarColunas.Image = global::MelreVo.Properties.Resources.text_columns;
            this.mnSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new System.Drawing.Size(298, 22);
            this.mnSelecionarColunas.Text = "Selecionar colunas...";
            this.mnSelecionarColunas.Click += new System.EventHandler(this.mnSelecionarColunas_Click);
            // 
            // mnConsultarLog
            // 
            this.mnConsultarLog.Image = global::MelreVo.Properties.Resources.script;
            this.mnConsultarLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarLog.Name = "mnConsultarLog";
            this.mnConsultarLog.Size = new System.Drawing.Size(298, 22);
            this.mnConsultarLog.Text = "Consultar log...";
            this.mnConsultarLog.Click += new System.EventHandler(this.mnConsultarLog_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(295, 6);
            // 
            // mnAnexarArquivos
            // 
            this.mnAnexarArquivos.Image = global::MelreVo.Properties.Resources.attach;
            this.mnAnexarArquivos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnAnexarArquivos.Name = "mnAnexarArquivos";
            this.mnAnexarArquivos.Size = new System.Drawing.Size(298, 22);
            this.mnAnexarArquivos.Text = "Anexar arquivos...";
            this.mnAnexarArquivos.Click += new System.EventHandler(this.mnAnexarArquivos_Click);
            // 
            // mnConsultarAnexos
            // 
            this.mnConsultarAnexos.Image = global::MelreVo.Properties.Resources.page_attach;
            this.mnConsultarAnexos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarAnexos.Name = "mnConsultarAnexos";
            this.mnConsultarAnexos.Size = new System.Drawing.Size(298, 22);
            this.mnConsultarAnexos.Text = "Consultar anexos...";
            this.mnConsultarAnexos.Click += new System.EventHandler(this.mnConsultarAnexos_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(295, 6);
            // 
            // mnConsultarHistoricoHorimetroOdometro
            // 
            this.mnConsultarHistoricoHorimetroOdometro.Image = global::MelreVo.Properties.Resources.speedometer;
            this.mnConsultarHistoricoHorimetroOdometro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarHistoricoHorimetroOdometro.Name = "mnConsultarHistoricoHorimetroOdometro";
            this.mnConsultarHistoricoHorimetroOdometro.Size = new System.Drawing.Size(298, 22);
            this.mnConsultarHistoricoHorimetroOdometro.Text = "Consultar histórico do horímetro/odômetro";
            this.mnConsultarHistoricoHorimetroOdometro.Click += new System.EventHandler(this.mnConsultarHistoricoHorimetroOdometro_Click);
            // 
            // mnZerarHorimetroOdometro
            // 
            this.mnZerarHorimetroOdometro.Image = global::MelreVo.Properties.Resources.counter_reset;
            this.mnZerarHorimetroOdometro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnZerarHorimetroOdometro.Name = "mnZerarHorimetroOdometro";
            this.mnZerarHorimetroOdometro.Size = new System.Drawing.Size(298, 22);
            this.mnZerarHorimetroOdometro.Text = "Zerar horímetro/odômetro";
            this.mnZerarHorimetroOdometro.Click += new System.EventHandler(this.mnZerarHorimetroOdometro_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.Controls.Add(this.ckListarItensInativos);
            this.panel1.Controls.Add(this.ckListarItensAtivos);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tbLocalizar);
            this.panel1.Location = new System.Drawing.Point(625, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(552, 25);
            this.panel1.TabIndex = 6;
            // 
            // ckListarItensInativos
            // 
            this.ckListarItensInativos.AutoSize = true;
            this.ckListarItensInativos.Location = new System.Drawing.Point(87, 4);
            this.ckListarItensInativos.Name = "ckListarItensInativos";
            this.ckListarItensInativos.Size = new System.Drawing.Size(65, 17);
            this.ckListarItensInativos.TabIndex = 8;
            this.ckListarItensInativos.TabStop = false;
            this.ckListarItensInativos.Text = "Inativos";
            this.ckListarItensInativos.UseVisualStyleBackColor = true;
            // 
            // ckListarItensAtivos
            // 
            this.ckListarItensAtivos.AutoSize = true;
            this.ckListarItensAtivos.Location = new System.Drawing.Point(4, 4);
            this.ckListarItensAtivos.Name = "ckListarItensAtivos";
            this.ckListarItensAtivos.Size = new System.Drawing.Size(56, 17);
            this.ckListarItensAtivos.TabIndex = 7;
            this.ckListarItensAtivos.TabStop = false;
            this.ckListarItensAtivos.Text = "Ativos";
            this.ckListarItensAtivos.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Location = new System.Drawing.Point(254, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Localizar :";
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(315, 2);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(239, 21);
            this.tbLocalizar.TabIndex = 6;
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
            // 
            // timer
            // 
            this.timer.Interval = 750;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // Imagem
            // 
            this.Imagem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Imagem.DataPropertyName = "Imagem";
            this.Imagem.HeaderText = "";
            this.Imagem.Name = "Imagem";
            this.Imagem.ReadOnly = true;
            this.Imagem.Width = 18;
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "#";
            this.Id.DefaultCellStyle = dataGridViewCellStyle3;
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Width = 60;
            // 
            // Codigo
            // 
            this.Codigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Codigo.DataPropertyName = "Codigo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Codigo.DefaultCellStyle = dataGridViewCellStyle4;
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Width = 65;
            // 
            // CodigoDeFrota
            // 
            this.CodigoDeFrota.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.CodigoDeFrota.DataPropertyName = "CodigoDeFrota";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CodigoDeFrota.DefaultCellStyle = dataGridViewCellStyle5;
            this.CodigoDeFrota.HeaderText = "Código_Frota";
            this.CodigoDeFrota.Name = "CodigoDeFrota";
            this.CodigoDeFrota.ReadOnly = true;
            this.CodigoDeFrota.Width = 97;
            // 
            // CodigoNuntec
            // 
            this.CodigoNuntec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.CodigoNuntec.DataPropertyName = "CodigoNuntec";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CodigoNuntec.DefaultCellStyle = dataGridViewCellStyle6;
            this.CodigoNuntec.HeaderText = "Código_Nuntec";
            this.CodigoNuntec.Name = "CodigoNuntec";
            this.CodigoNuntec.ReadOnly = true;
            this.CodigoNuntec.Width = 105;
            // 
            // NomeDaCategoria
            // 
            this.NomeDaCategoria.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.NomeDaCategoria.DataPropertyName = "NomeDaCategoria";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaCategoria.DefaultCellStyle = dataGridViewCellStyle7;
            this.NomeDaCategoria.HeaderText = "Categoria";
            this.NomeDaCategoria.Name = "NomeDaCategoria";
            this.NomeDaCategoria.ReadOnly = true;
            this.NomeDaCategoria.Width = 79;
            // 
            // Descricao
            // 
            this.Descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Descricao.DataPropertyName = "Descricao";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Descricao.DefaultCellStyle = dataGridViewCellStyle8;
            this.Descricao.HeaderText = "Descrição";
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            this.Descricao.Width = 78;
            // 
            // AbreviaturaDaUnidadeDeMedida
            // 
            this.AbreviaturaDaUnidadeDeMedida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.AbreviaturaDaUnidadeDeMedida.DataPropertyName = "AbreviaturaDaUnidadeDeMedida";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AbreviaturaDaUnidadeDeMedida.DefaultCellStyle = dataGridViewCellStyle9;
            this.AbreviaturaDaUnidadeDeMedida.HeaderText = "Unidade";
            this.AbreviaturaDaUnidadeDeMedida.Name = "AbreviaturaDaUnidadeDeMedida";
            this.AbreviaturaDaUnidadeDeMedida.ReadOnly = true;
            this.AbreviaturaDaUnidadeDeMedida.Width = 71;
            // 
            // Quantidade
            // 
            this.Quantidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Quantidade.DataPropertyName = "Quantidade";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "##,##0.##";
            dataGridViewCellStyle10.NullValue = null;
            this.Quantidade.DefaultCellStyle = dataGridViewCellStyle10;
            this.Quantidade.HeaderText = "Quantidade";
            this.Quantidade.Name = "Quantidade";
            this.Quantidade.ReadOnly = true;
            this.Quantidade.Width = 88;
            // 
            // Marca
            // 
            this.Marca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Marca.DataPropertyName = "Marca";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Marca.DefaultCellStyle = dataGridViewCellStyle11;
            this.Marca.HeaderText = "Marca";
            this.Marca.Name = "Marca";
            this.Marca.ReadOnly = true;
            this.Marca.Width = 61;
            // 
            // Modelo
            // 
            this.Modelo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Modelo.DataPropertyName = "Modelo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Modelo.DefaultCellStyle = dataGridViewCellStyle12;
            this.Modelo.HeaderText = "Modelo";
            this.Modelo.Name = "Modelo";
            this.Modelo.ReadOnly = true;
            this.Modelo.Width = 66;
            // 
            // NumeroDeSerie
            // 
            this.NumeroDeSerie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.NumeroDeSerie.DataPropertyName = "NumeroDeSerie";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDeSerie.DefaultCellStyle = dataGridViewCellStyle13;
            this.NumeroDeSerie.HeaderText = "Número_Série";
            this.NumeroDeSerie.Name = "NumeroDeSerie";
            this.NumeroDeSerie.ReadOnly = true;
            this.NumeroDeSerie.Width = 99;
            // 
            // Placa
            // 
            this.Placa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Placa.DataPropertyName = "Placa";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Placa.DefaultCellStyle = dataGridViewCellStyle14;
            this.Placa.HeaderText = "Placa";
            this.Placa.Name = "Placa";
            this.Placa.ReadOnly = true;
            this.Placa.Width = 57;
            // 
            // Chassi
            // 
            this.Chassi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Chassi.DataPropertyName = "Chassi";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Chassi.DefaultCellStyle = dataGridViewCellStyle15;
            this.Chassi.HeaderText = "Chassi";
            this.Chassi.Name = "Chassi";
            this.Chassi.ReadOnly = true;
            this.Chassi.Width = 63;
            // 
            // AnoDeFabricacao
            // 
            this.AnoDeFabricacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.AnoDeFabricacao.DataPropertyName = "AnoDeFabricacao";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "####";
            dataGridViewCellStyle16.NullValue = null;
            this.AnoDeFabricacao.DefaultCellStyle = dataGridViewCellStyle16;
            this.AnoDeFabricacao.HeaderText = "Ano_Fabricação";
            this.AnoDeFabricacao.Name = "AnoDeFabricacao";
            this.AnoDeFabricacao.ReadOnly = true;
            this.AnoDeFabricacao.Width = 109;
            // 
            // RelacaoDePosse
            // 
            this.RelacaoDePosse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RelacaoDePosse.DataPropertyName = "RelacaoDePosse";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.RelacaoDePosse.DefaultCellStyle = dataGridViewCellStyle17;
            this.RelacaoDePosse.HeaderText = "Posse";
            this.RelacaoDePosse.Name = "RelacaoDePosse";
            this.RelacaoDePosse.ReadOnly = true;
            this.RelacaoDePosse.Width = 60;
            // 
            // NomeDaEmpresa
            // 
            this.NomeDaEmpresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.NomeDaEmpresa.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaEmpresa.DefaultCellStyle = dataGridViewCellStyle18;
            this.NomeDaEmpresa.HeaderText = "Empresa";
            this.NomeDaEmpresa.Name = "NomeDaEmpresa";
            this.NomeDaEmpresa.ReadOnly = true;
            this.NomeDaEmpresa.Width = 73;
            // 
            // NumeroInscricaoEstadual
            // 
            this.NumeroInscricaoEstadual.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroInscricaoEstadual.DataPropertyName = "NumeroInscricaoEstadual";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroInscricaoEstadual.DefaultCellStyle = dataGridViewCellStyle19;
            this.NumeroInscricaoEstadual.HeaderText = "Inscrição_Estadual";
            this.NumeroInscricaoEstadual.Name = "NumeroInscricaoEstadual";
            this.NumeroInscricaoEstadual.ReadOnly = true;
            // 
            // Localizacao
            // 
            this.Localizacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Localizacao.DataPropertyName = "Localizacao";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Localizacao.DefaultCellStyle = dataGridViewCellStyle20;
            this.Localizacao.HeaderText = "Localização";
            this.Localizacao.Name = "Localizacao";
            this.Localizacao.ReadOnly = true;
            this.Localizacao.Width = 86;
            // 
            // NomeDaUnidadeDeNegocio
            // 
            this.NomeDaUnidadeDeNegocio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.NomeDaUnidadeDeNegocio.DataPropertyName = "NomeDaUnidadeDeNegocio";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaUnidadeDeNegocio.DefaultCellStyle = dataGridViewCellStyle21;
            this.NomeDaUnidadeDeNegocio.HeaderText = "Unidade de Negócio";
            this.NomeDaUnidadeDeNegocio.Name = "NomeDaUnidadeDeNegocio";
            this.NomeDaUnidadeDeNegocio.ReadOnly = true;
            this.NomeDaUnidadeDeNegocio.Width = 82;
            // 
            // NomeDaFazenda
            // 
            this.NomeDaFazenda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.NomeDaFazenda.DataPropertyName = "NomeDaFazenda";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaFazenda.DefaultCellStyle = dataGridViewCellStyle22;
            this.NomeDaFazenda.HeaderText = "Fazenda";
            this.NomeDaFazenda.Name = "NomeDaFazenda";
            this.NomeDaFazenda.ReadOnly = true;
            this.NomeDaFazenda.Width = 73;
            // 
            // DataDeAquisicao
            // 
            this.DataDeAquisicao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DataDeAquisicao.DataPropertyName = "DataDeAquisicao";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Format = "d";
            dataGridViewCellStyle23.NullValue = null;
            this.DataDeAquisicao.DefaultCellStyle = dataGridViewCellStyle23;
            this.DataDeAquisicao.HeaderText = "Data_Aquisição";
            this.DataDeAquisicao.Name = "DataDeAquisicao";
            this.DataDeAquisicao.ReadOnly = true;
            this.DataDeAquisicao.Width = 106;
            // 
            // Situacao
            // 
            this.Situacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Situacao.DataPropertyName = "Situacao";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Situacao.DefaultCellStyle = dataGridViewCellStyle24;
            this.Situacao.HeaderText = "Situação";
            this.Situacao.Name = "Situacao";
            this.Situacao.ReadOnly = true;
            this.Situacao.Width = 73;
            // 
            // CaptionDaContaContabil
            // 
            this.CaptionDaContaContabil.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.CaptionDaContaContabil.DataPropertyName = "CaptionDaContaContabil";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CaptionDaContaContabil.DefaultCellStyle = dataGridViewCellStyle25;
            this.CaptionDaContaContabil.HeaderText = "Conta Contábil";
            this.CaptionDaContaContabil.Name = "CaptionDaContaContabil";
            this.CaptionDaContaContabil.ReadOnly = true;
            this.CaptionDaContaContabil.Width = 95;
            // 
            // ValorDeAquisicao
            // 
            this.ValorDeAquisicao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDeAquisicao.DataPropertyName = "ValorDeAquisicao";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.ValorDeAquisicao.DefaultCellStyle = dataGridViewCellStyle26;
            this.ValorDeAquisicao.HeaderText = "Valor_Aquisição";
            this.ValorDeAquisicao.Name = "ValorDeAquisicao";
            this.ValorDeAquisicao.ReadOnly = true;
            this.ValorDeAquisicao.Width = 110;
            // 
            // ValorDeMercado
            // 
            this.ValorDeMercado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDeMercado.DataPropertyName = "ValorDeMercado";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = null;
            this.ValorDeMercado.DefaultCellStyle = dataGridViewCellStyle27;
            this.ValorDeMercado.HeaderText = "Valor_Mercado";
            this.ValorDeMercado.Name = "ValorDeMercado";
            this.ValorDeMercado.ReadOnly = true;
            this.ValorDeMercado.Width = 110;
            // 
            // ValorAtual
            // 
            this.ValorAtual.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorAtual.DataPropertyName = "ValorAtual";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = null;
            this.ValorAtual.DefaultCellStyle = dataGridViewCellStyle28;
            this.ValorAtual.HeaderText = "Valor_Atual";
            this.ValorAtual.Name = "ValorAtual";
            this.ValorAtual.ReadOnly = true;
            this.ValorAtual.Width = 110;
            // 
            // FrequenciaDeDepreciacao
            // 
            this.FrequenciaDeDepreciacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.FrequenciaDeDepreciacao.DataPropertyName = "FrequenciaDeDepreciacao";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.FrequenciaDeDepreciacao.DefaultCellStyle = dataGridViewCellStyle29;
            this.FrequenciaDeDepreciacao.HeaderText = "Frequência_Depreciação";
            this.FrequenciaDeDepreciacao.Name = "FrequenciaDeDepreciacao";
            this.FrequenciaDeDepreciacao.ReadOnly = true;
            // 
            // VidaUtil
            // 
            this.VidaUtil.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.VidaUtil.DataPropertyName = "VidaUtil";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Format = "###";
            this.VidaUtil.DefaultCellStyle = dataGridViewCellStyle30;
            this.VidaUtil.HeaderText = "Vida_Útil";
            this.VidaUtil.Name = "VidaUtil";
            this.VidaUtil.ReadOnly = true;
            this.VidaUtil.Width = 70;
            // 
            // TaxaDeValorResidual
            // 
            this.TaxaDeValorResidual.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TaxaDeValorResidual.DataPropertyName = "TaxaDeValorResidual";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.Format = "###.##";
            this.TaxaDeValorResidual.DefaultCellStyle = dataGridViewCellStyle31;
            this.TaxaDeValorResidual.HeaderText = "Valor_Residual_(%)";
            this.TaxaDeValorResidual.Name = "TaxaDeValorResidual";
            this.TaxaDeValorResidual.ReadOnly = true;
            // 
            // NumeroParcelasCiap
            // 
            this.NumeroParcelasCiap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroParcelasCiap.DataPropertyName = "NumeroParcelasCiap";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.Format = "#";
            this.NumeroParcelasCiap.DefaultCellStyle = dataGridViewCellStyle32;
            this.NumeroParcelasCiap.HeaderText = "Parcelas_CIAP";
            this.NumeroParcelasCiap.Name = "NumeroParcelasCiap";
            this.NumeroParcelasCiap.ReadOnly = true;
            // 
            // InventarioDoImobilizadoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 454);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.toolbar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "InventarioDoImobilizadoView";
            this.ShowInTaskbar = false;
            this.Text = "056 - Inventário do imobilizado";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).EndInit();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
