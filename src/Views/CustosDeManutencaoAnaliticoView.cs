/*
 * Shows an analytical listing of maintenance costs in a read-only grid and hands filtering,
 * sorting, searching and the report to a view model, which the constructor creates and passes this
 * view to. On load the grid is bound to the view model's items. Each filter button's text and
 * visibility, and the Ok/Cancel panel's visibility, are bound to view model properties, so filter
 * state lives in the view model and the buttons mirror it. Search text reaches the view model only
 * after a timer pause. Excel and PDF exports read the grid as displayed and add the view model's
 * filter descriptions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GRBase.generico;
using GRBase.selecao;
using MelreVo.Interfaces;
using Facilities.classes;
using ExcelUtility;
using Presentation.Infra.Context;
using Facilities.components;
using PdfUtility;
using System.Drawing;
using GRBase.components;

namespace MelreVo.Views
{

	public class CustosDeManutencaoAnaliticoView : GenericFormChild, ICustosDeManutencaoAnaliticoView, IView
	{
		private readonly MelreVo.ViewModels.CustosDeManutencaoAnaliticoViewModel viewModel;
		private System.ComponentModel.IContainer components;
		private ToolStrip tsDireitaSuperior;
		private ToolStripButton btAtualizar;
		private DataGridView grid;
		private BindingSource bindingSource;
		private TextBox tbLocalizar;
		public ImageList imageList;
		private ToolStripButton btSelecionarColunas;
		private TableLayoutPanel layoutPanel;
		private ToolTip toolTip;
		private FlowLayoutPanel panelBotoesDoFiltro;
		private Button btAplicarFiltro;
		private Button btCancelarFiltro;
		/// <summary>
		/// Debounce timer for the search box, set to a 700 ms interval in InitializeComponent; it
		/// is started only by tbLocalizar_TextChanged.
		/// </summary>
		private Timer timer;
		private ContextMenuStrip mnFiltros;
		private ToolStripMenuItem miUnidadesDeNegocio;
		private ToolStripMenuItem miFazendas;
		private ToolStripMenuItem miPeriodo;
		private FlowLayoutPanel panelFiltros;
		private Button btAdicionarFiltro;
		private FilterButton filtroDeUnidadesDeNegocio;
		private FilterButton filtroDeFazendas;
		private FilterButton filtroDePeriodo;
		private Label label1;
		private FilterButton filtroDeCategorias;
		private ToolStripMenuItem miCategorias;
		private ToolStripButton btEmitirRelatorioComQuebras;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem miAnosAgricolas;
		private FilterButton filtroDeAnosAgricolas;
		private DataGridViewTextBoxColumn DescricaoDoBem;
		private DataGridViewTextBoxColumn CodigoDeFrotaDoBem;
		private DataGridViewTextBoxColumn CategoriaDoBem;
		private DataGridViewTextBoxColumn NomeDoAnoAgricola;
		private DataGridViewTextBoxColumn NomeDaUnidadeDeNegocio;
		private DataGridViewTextBoxColumn NomeDaFazenda;
		private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn Documento;
		private DataGridViewTextBoxColumn NomeDoFornecedor;
		private DataGridViewTextBoxColumn TipoDeManutencao;
		private DataGridViewTextBoxColumn Especialidade;
		private DataGridViewTextBoxColumn LeituraHorimetro;
		private DataGridViewTextBoxColumn DiscriminacaoDaDespesa;
		private DataGridViewTextBoxColumn Quantidade;
		private DataGridViewTextBoxColumn Unidade;
		private DataGridViewTextBoxColumn ValorUnitario;
		private DataGridViewTextBoxColumn ValorTotal;
		private ToolStripDropDownButton btExportar;
		private ToolStripMenuItem mnExportarParaExcel;
		private ToolStripMenuItem mnExportarParaPdf;
		private ToolStripSeparator toolStripSeparator2;

		public CustosDeManutencaoAnaliticoView()
		{
			this.InitializeComponent();
			// Built after InitializeComponent, so every control already exists when the view model
			// receives this view.
			this.viewModel = new MelreVo.ViewModels.CustosDeManutencaoAnaliticoViewModel(this);
		}

		public override void AtribuiDataSources()
		{
			// Replaces the bindingSource set in the designer. The designer source is typed on
			// ItemVM, and the columns' DataPropertyName values must match properties of the items
			// in Itens.
			this.grid.DataSource = this.viewModel.Itens;
		}

		public override void AtribuiDataBindings()
		{
			// The binding targets the Text member of each FilterButton, not the button itself, so
			// a changed view model property updates the label shown inside the button.
			this.filtroDePeriodo.Text.DataBindings.Add("Text", this.viewModel, "Periodo");
			this.filtroDeAnosAgricolas.Text.DataBindings.Add("Text", this.viewModel, "NomesDosAnosAgricolas");
			this.filtroDeUnidadesDeNegocio.Text.DataBindings.Add("Text", this.viewModel, "NomesDasUnidadesDeNegocio");
			this.filtroDeFazendas.Text.DataBindings.Add("Text", this.viewModel, "NomesDasFazendas");
			this.filtroDeCategorias.Text.DataBindings.Add("Text", this.viewModel, "NomesDasCategorias");
			this.panelBotoesDoFiltro.DataBindings.Add("Visible", this.viewModel, "IsBotoesDoFiltroVisiveis");
			// Visibility follows the IsFiltrar flags, so a filter button appears or disappears
			// when its flag changes, whether from a menu selection or from the close icon.
			this.filtroDeAnosAgricolas.DataBindings.Add("Visible", this.viewModel, "IsFiltrarAnosAgricolas");
			this.filtroDeUnidadesDeNegocio.DataBindings.Add("Visible", this.viewModel, "IsFiltrarUnidadesDeNegocio");
			this.filtroDeFazendas.DataBindings.Add("Visible", this.viewModel, "IsFiltrarFazendas");
			this.filtroDeCategorias.DataBindings.Add("Visible", this.viewModel, "IsFiltrarCategorias");
			this.filtroDePeriodo.DataBindings.Add("Visible", this.viewModel, "IsFiltrarPeriodo");
		}

		public override void AtribuiPermissoes()
		{
			// Only the Fazendas menu entry depends on the permission. The filter button itself
			// still follows IsFiltrarFazendas through its binding.
			this.miFazendas.Visible = this.viewModel.IsFiltroDeFazendasVisivel;
		}

		#region Eventos de tela.

		private void view_Load(object sender, EventArgs e)
		{
			// Data sources and bindings come first. Column preferences, stored under the form's
			// type name, are applied after header wrapping so they act on the final column set.
			this.AtribuiDataSources();
			this.AtribuiDataBindings();
			this.AtribuiPermissoes();
			DataGridFacilities.WrapColumnHeaders(this.grid);
			PreferenciasDeColunasCache.AplicaPreferencias(this.GetType().Name, this.grid.Columns);
		}

		private void view_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so the form sees every key first. Only unmodified Esc and F5 are
			// handled, which means Ctrl+F5, for example, does nothing here.
			if (e.Modifiers != 0) return;
			switch (e.KeyCode)
			{
				case Keys.Escape:
					this.Close();
					break;

				case Keys.F5:
					this.btAtualizar_Click(this.btAtualizar, null);
					break;
			}
		}

		private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// RowIndex is -1 for header cells. Only the last data row is painted bold: with 10
			// rows, RowIndex 9 gets Fontes.Bold.
			if (e.RowIndex < 0) return;

			if (e.RowIndex == this.grid.RowCount - 1 && e.RowIndex >= 0)
				e.CellStyle.Font = Fontes.Bold;
		}

		private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Every column is NotSortable, so a header click only passes the column's property
			// name to the view model; clicking "Valor Total" sends "ValorTotal".
			this.viewModel.Ordena(this.grid.Columns[e.ColumnIndex].DataPropertyName);
		}

		private void mnExportarParaExcel_Click(object sender, EventArgs e)
		{
			try
			{
				this.showWaitCursor();
				// The export reads the grid itself, so hidden columns and the current order carry
				// through. The window title and filter descriptions go along as headings.
				XlsViewer.View(this.grid, Context.NomeDoAplicativo, this.Text, this.viewModel.DescricoesDosFiltros);
			}
			catch (Exception ex)
			{
				this.showMessage(ex);
			}
			finally
			{
				this.showDefaultCursor();
			}
		}

		private void mnExportarParaPdf_Click(Object sender, EventArgs e)
		{
			try
			{
				using FConfiguraImpressao fConfiguraImpressao = new FConfiguraImpressao();
				if (fConfiguraImpressao.ShowDialog() != DialogResult.OK)
					return;

				this.showWaitCursor();

				// The paper size is passed as the combo's index. The page is landscape only when
				// the orientation text equals "Paisagem" exactly; anything else gives portrait.
				Int32 tamanhoDoPapel = fConfiguraImpressao.cbPapel.SelectedIndex;
				Boolean orientacaoPaisagem = fConfiguraImpressao.cbOrientacao.Text == "Paisagem";

				this.showWaitCursor();
				// The PDF is built from the grid, written out through FileWriter, and that result
				// is opened with PdfViewer.
				PdfViewer.View(FileWriter.Write(PdfBuilder.Build(tamanhoDoPapel, this.grid, this.Text, this.viewModel.DescricoesDosFiltros, Context.NomeDoAplicativo, orientacaoPaisagem)));
			}
			catch (Exception exception)
			{
				this.showMessage(exception);
			}
			finally
			{
				this.showDefaultCursor();
			}
		}

		private void btEmitirRelatorioComQuebras_Click(object sender, EventArgs e)
		{
			try
			{
				String resultado = this.viewModel.EmiteRelatorioComQuebras();
				// A null result means there is nothing to show, so the viewer is skipped; the
				// finally block still restores the cursor.
				if (resultado == null)
                    return;

				PdfViewer.View(resultado);
			}
			catch (Exception exception)
			{
				this.showMessage(exception);
			}
			finally
			{
				this.showDefaultCursor();
			}
		}

		private void btAtualizar_Click(object sender, EventArgs e)
		{
			this.viewModel.Atualiza();
		}

		private void btSelecionarColunas_Click(object sender, EventArgs e)
		{
			using FSelecionaColunas fSelecionaColunas = new FSelecionaColunas(this.GetType().Name, this.grid.Columns);
			if (fSelecionaColunas.ShowDialog() != DialogResult.OK)
				return;
			// The dialog works on the grid's own column collection under the form's type name, so
			// a repaint is enough to show the change.
			this.grid.Refresh();
		}

		private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
		{
			// Up and Down in the search box move focus to the grid and resend the arrow, so the
			// selection moves without leaving the keyboard. Nothing happens when the grid is
			// empty.
			if (this.grid.RowCount == 0)
				return;
			switch (e.KeyCode)
			{
				case Keys.Down:
					this.grid.Focus();
					SendKeys.Send("{DOWN}");
					break;

				case Keys.Up:
					this.grid.Focus();
					SendKeys.Send("{UP}");
					break;
			}
			e.Handled = false;
		}

		private void tbLocalizar_TextChanged(object sender, EventArgs e)
		{
			// Restarting on every keystroke delays the search until 700 ms after the last change.
			// Typing "abc" quickly therefore produces a single tick.
			this.timer.Stop();
			this.timer.Start();
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			try
			{
				// The timer is stopped first so each pause in typing gives exactly one search.
				this.timer.Stop();
				this.showWaitCursor();
				this.viewModel.TextoParaBusca = this.tbLocalizar.Text;
			}
			catch (Exception exception)
			{
				this.showMessage(exception);
			}
			finally
			{
				this.showDefaultCursor();
			}
		}

		private void btAplicarFiltro_Click(object sender, EventArgs e)
		{
			this.viewModel.AplicaFiltro();
		}

		private void btCancelarFiltro_Click(object sender, EventArgs e)
		{
			this.viewModel.CancelaFiltro();
		}

		private void btAdicionarFiltro_Click(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			// The point (0, Height) is the button's bottom-left corner. Converted to screen
			// coordinates, it drops the menu just below the button.
			var location = new Point(0, button.Height);
			location = button.PointToScreen(location);
			this.mnFiltros.Show(location);
		}

		private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// Menu entries and filter-button text clicks reach the same view model selection
			// methods, so adding a filter and editing one open the same dialog.
			if (e.ClickedItem == this.miAnosAgricolas) this.viewModel.SelecionaAnosAgricolas();
			else if (e.ClickedItem == this.miUnidadesDeNegocio) this.viewModel.SelecionaUnidadesDeNegocio();
			else if (e.ClickedItem == this.miFazendas) this.viewModel.SelecionaFazendas();
			else if (e.ClickedItem == this.miCategorias) this.viewModel.SelecionaCategorias();
			else if (e.ClickedItem == this.miPeriodo) this.viewModel.SelecionaPeriodo();
		}

		private void filtroDePeriodo_TextClick(Object sender, EventArgs e)
		{
			this.viewModel.SelecionaPeriodo();
		}

		private void filtroDeAnosAgricolas_TextClick(Object sender, EventArgs e)
		{
			this.viewModel.SelecionaAnosAgricolas();
		}

		private void filtroDeUnidadesDeNegocio_TextClick(Object sender, EventArgs e)
		{
			this.viewModel.SelecionaUnidadesDeNegocio();
		}

		private void filtroDeFazendas_TextClick(Object sender, EventArgs e)
		{
			this.viewModel.SelecionaFazendas();
		}

		private void filtroDeCategorias_TextClick(Object sender, EventArgs e)
		{
			this.viewModel.SelecionaCategorias();
		}

		private void filtroDePeriodo_CloseIconClick(Object sender, EventArgs e)
		{
			// The close icon only clears the view model flag. The bound Visible property then
			// hides the button.
			this.viewModel.IsFiltrarPeriodo = false;
		}

		private void filtroDeAnosAgricolas_CloseIconClick(Object sender, EventArgs e)
		{
			this.viewModel.IsFiltrarAnosAgricolas = false;
		}

		private void filtroDeUnidadesDeNegocio_CloseIconClick(Object sender, EventArgs e)
		{
			this.viewModel.IsFiltrarUnidadesDeNegocio = false;
		}

		private void filtroDeFazendas_CloseIconClick(Object sender, EventArgs e)
		{
			this.viewModel.IsFiltrarFazendas = false;
		}

		private void filtroDeCategorias_CloseIconClick(Object sender, EventArgs e)
		{
			this.viewModel.IsFiltrarCategorias = false;
		}

		#endregion Eventos de tela.

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container owns imageList, bindingSource, toolTip, timer and
			// mnFiltros, so disposing it releases all of them.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustosDeManutencaoAnaliticoView));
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
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.tbLocalizar = new System.Windows.Forms.TextBox();
			this.grid = new System.Windows.Forms.DataGridView();
			this.DescricaoDoBem = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CodigoDeFrotaDoBem = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CategoriaDoBem = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NomeDoAnoAgricola = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NomeDaUnidadeDeNegocio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NomeDaFazenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NomeDoFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TipoDeManutencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Especialidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LeituraHorimetro = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DiscriminacaoDaDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tsDireitaSuperior = new System.Windows.Forms.ToolStrip();
			this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
			this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
			this.btEmitirRelatorioComQuebras = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btAtualizar = new System.Windows.Forms.ToolStripButton();
			this.btSelecionarColunas = new System.Windows.Forms.ToolStripButton();
			this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
			this.filtroDePeriodo = new GRBase.components.FilterButton();
			this.filtroDeAnosAgricolas = new GRBase.components.FilterButton();
			this.filtroDeUnidadesDeNegocio = new GRBase.components.FilterButton();
			this.filtroDeFazendas = new GRBase.components.FilterButton();
			this.filtroDeCategorias = new GRBase.components.FilterButton();
			this.btAdicionarFiltro = new System.Windows.Forms.Button();
			this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
			this.btAplicarFiltro = new System.Windows.Forms.Button();
			this.btCancelarFiltro = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.mnFiltros = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.miPeriodo = new System.Windows.Forms.ToolStripMenuItem();
			this.miAnosAgricolas = new System.Windows.Forms.ToolStripMenuItem();
			this.miUnidadesDeNegocio = new System.Windows.Forms.ToolStripMenuItem();
			this.miFazendas = new System.Windows.Forms.ToolStripMenuItem();
			this.miCategorias = new System.Windows.Forms.ToolStripMenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			this.tsDireitaSuperior.SuspendLayout();
			this.layoutPanel.SuspendLayout();
			this.panelFiltros.SuspendLayout();
			this.panelBotoesDoFiltro.SuspendLayout();
			this.mnFiltros.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "search_16.png");
			// 
			// tbLocalizar
			// 
			this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbLocalizar.Location = new System.Drawing.Point(1318, 15);
			this.tbLocalizar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.tbLocalizar.Name = "tbLocalizar";
			this.tbLocalizar.Size = new System.Drawing.Size(261, 21);
			this.tbLocalizar.TabIndex = 1;
			this.tbLocalizar.TabStop = false;
			this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
			this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
			// 
			// grid
			// 
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.AllowUserToResizeRows = false;
			this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grid.AutoGenerateColumns = false;
			this.grid.BackgroundColor = System.Drawing.Color.White;
			this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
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
			this.grid.ColumnHeadersHeight = 43;
			this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DescricaoDoBem,
            this.CodigoDeFrotaDoBem,
            this.CategoriaDoBem,
            this.NomeDoAnoAgricola,
            this.NomeDaUnidadeDeNegocio,
            this.NomeDaFazenda,
            this.dataDataGridViewTextBoxColumn,
            this.Documento,
            this.NomeDoFornecedor,
            this.TipoDeManutencao,
            this.Especialidade,
            this.LeituraHorimetro,
            this.DiscriminacaoDaDespesa,
            this.Quantidade,
            this.Unidade,
            this.ValorUnitario,
            this.ValorTotal});
			this.grid.Cursor = System.Windows.Forms.Cursors.Default;
			this.grid.DataSource = this.bindingSource;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grid.DefaultCellStyle = dataGridViewCellStyle2;
			this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
			this.grid.Location = new System.Drawing.Point(3, 40);
			this.grid.Name = "grid";
			this.grid.ReadOnly = true;
			this.grid.RowHeadersVisible = false;
			this.grid.RowHeadersWidth = 51;
			this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.grid.RowTemplate.Height = 18;
			this.grid.RowTemplate.ReadOnly = true;
			this.grid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grid.ShowCellErrors = false;
			this.grid.ShowCellToolTips = false;
			this.grid.ShowEditingIcon = false;
			this.grid.ShowRowErrors = false;
			this.grid.Size = new System.Drawing.Size(1577, 504);
			this.grid.TabIndex = 1;
			this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
			this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
			// 
			// DescricaoDoBem
			// 
			this.DescricaoDoBem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.DescricaoDoBem.DataPropertyName = "DescricaoDoBem";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.DescricaoDoBem.DefaultCellStyle = dataGridViewCellStyle3;
			this.DescricaoDoBem.HeaderText = "Descrição";
			this.DescricaoDoBem.MinimumWidth = 6;
			this.DescricaoDoBem.Name = "DescricaoDoBem";
			this.DescricaoDoBem.ReadOnly = true;
			this.DescricaoDoBem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.DescricaoDoBem.Width = 300;
			// 
			// CodigoDeFrotaDoBem
			// 
			this.CodigoDeFrotaDoBem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.CodigoDeFrotaDoBem.DataPropertyName = "CodigoDeFrotaDoBem";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.CodigoDeFrotaDoBem.DefaultCellStyle = dataGridViewCellStyle4;
			this.CodigoDeFrotaDoBem.HeaderText = "Código_Frota";
			this.CodigoDeFrotaDoBem.MinimumWidth = 6;
			this.CodigoDeFrotaDoBem.Name = "CodigoDeFrotaDoBem";
			this.CodigoDeFrotaDoBem.ReadOnly = true;
			this.CodigoDeFrotaDoBem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.CodigoDeFrotaDoBem.Width = 125;
			// 
			// CategoriaDoBem
			// 
			this.CategoriaDoBem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.CategoriaDoBem.DataPropertyName = "CategoriaDoBem";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.CategoriaDoBem.DefaultCellStyle = dataGridViewCellStyle5;
			this.CategoriaDoBem.HeaderText = "Categoria";
			this.CategoriaDoBem.MinimumWidth = 6;
			this.CategoriaDoBem.Name = "CategoriaDoBem";
			this.CategoriaDoBem.ReadOnly = true;
			this.CategoriaDoBem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.CategoriaDoBem.Width = 150;
			// 
			// NomeDoAnoAgricola
			// 
			this.NomeDoAnoAgricola.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.NomeDoAnoAgricola.DataPropertyName = "NomeDoAnoAgricola";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.NomeDoAnoAgricola.DefaultCellStyle = dataGridViewCellStyle6;
			this.NomeDoAnoAgricola.HeaderText = "Ano de_Competência";
			this.NomeDoAnoAgricola.MinimumWidth = 6;
			this.NomeDoAnoAgricola.Name = "NomeDoAnoAgricola";
			this.NomeDoAnoAgricola.ReadOnly = true;
			this.NomeDoAnoAgricola.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.NomeDoAnoAgricola.Width = 125;
			// 
			// NomeDaUnidadeDeNegocio
			// 
			this.NomeDaUnidadeDeNegocio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.NomeDaUnidadeDeNegocio.DataPropertyName = "NomeDaUnidadeDeNegocio";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.NomeDaUnidadeDeNegocio.DefaultCellStyle = dataGridViewCellStyle7;
			this.NomeDaUnidadeDeNegocio.HeaderText = "Unidade de Negócio";
			this.NomeDaUnidadeDeNegocio.MinimumWidth = 6;
			this.NomeDaUnidadeDeNegocio.Name = "NomeDaUnidadeDeNegocio";
			this.NomeDaUnidadeDeNegocio.ReadOnly = true;
			this.NomeDaUnidadeDeNegocio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.NomeDaUnidadeDeNegocio.Width = 150;
			// 
			// NomeDaFazenda
			// 
			this.NomeDaFazenda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.NomeDaFazenda.DataPropertyName = "NomeDaFazenda";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.NomeDaFazenda.DefaultCellStyle = dataGridViewCellStyle8;
			this.NomeDaFazenda.HeaderText = "Fazenda";
			this.NomeDaFazenda.MinimumWidth = 6;
			this.NomeDaFazenda.Name = "NomeDaFazenda";
			this.NomeDaFazenda.ReadOnly = true;
			this.NomeDaFazenda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.NomeDaFazenda.Width = 150;
			// 
			// dataDataGridViewTextBoxColumn
			// 
			this.dataDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.Format = "dd/MM/yyyy";
			this.dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
			this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
			this.dataDataGridViewTextBoxColumn.MinimumWidth = 6;
			this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
			this.dataDataGridViewTextBoxColumn.ReadOnly = true;
			this.dataDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataDataGridViewTextBoxColumn.Width = 80;
			// 
			// Documento
			// 
			this.Documento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Documento.DataPropertyName = "Documento";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Documento.DefaultCellStyle = dataGridViewCellStyle10;
			this.Documento.HeaderText = "Documento";
			this.Documento.MinimumWidth = 6;
			this.Documento.Name = "Documento";
			this.Documento.ReadOnly = true;
			this.Documento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Documento.Width = 150;
			// 
			// NomeDoFornecedor
			// 
			this.NomeDoFornecedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.NomeDoFornecedor.DataPropertyName = "NomeDoFornecedor";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.NomeDoFornecedor.DefaultCellStyle = dataGridViewCellStyle11;
			this.NomeDoFornecedor.HeaderText = "Fornecedor";
			this.NomeDoFornecedor.MinimumWidth = 6;
			this.NomeDoFornecedor.Name = "NomeDoFornecedor";
			this.NomeDoFornecedor.ReadOnly = true;
			this.NomeDoFornecedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.NomeDoFornecedor.Width = 300;
			// 
			// TipoDeManutencao
			// 
			this.TipoDeManutencao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.TipoDeManutencao.DataPropertyName = "TipoDeManutencao";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.TipoDeManutencao.DefaultCellStyle = dataGridViewCellStyle12;
			this.TipoDeManutencao.HeaderText = "Tipo_Manutenção";
			this.TipoDeManutencao.MinimumWidth = 6;
			this.TipoDeManutencao.Name = "TipoDeManutencao";
			this.TipoDeManutencao.ReadOnly = true;
			this.TipoDeManutencao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TipoDeManutencao.Width = 125;
			// 
			// Especialidade
			// 
			this.Especialidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Especialidade.DataPropertyName = "Especialidade";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.Especialidade.DefaultCellStyle = dataGridViewCellStyle13;
			this.Especialidade.HeaderText = "Especialidade";
			this.Especialidade.MinimumWidth = 6;
			this.Especialidade.Name = "Especialidade";
			this.Especialidade.ReadOnly = true;
			this.Especialidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Especialidade.Width = 125;
			// 
			// LeituraHorimetro
			// 
			this.LeituraHorimetro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.LeituraHorimetro.DataPropertyName = "LeituraHorimetro";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Format = "#,##0.0";
			dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.LeituraHorimetro.DefaultCellStyle = dataGridViewCellStyle14;
			this.LeituraHorimetro.HeaderText = "Horimetro/_Odômetro";
			this.LeituraHorimetro.MinimumWidth = 6;
			this.LeituraHorimetro.Name = "LeituraHorimetro";
			this.LeituraHorimetro.ReadOnly = true;
			this.LeituraHorimetro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.LeituraHorimetro.Width = 125;
			// 
			// DiscriminacaoDaDespesa
			// 
			this.DiscriminacaoDaDespesa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.DiscriminacaoDaDespesa.DataPropertyName = "DiscriminacaoDaDespesa";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.DiscriminacaoDaDespesa.DefaultCellStyle = dataGridViewCellStyle15;
			this.DiscriminacaoDaDespesa.HeaderText = "Discriminação";
			this.DiscriminacaoDaDespesa.MinimumWidth = 6;
			this.DiscriminacaoDaDespesa.Name = "DiscriminacaoDaDespesa";
			this.DiscriminacaoDaDespesa.ReadOnly = true;
			this.DiscriminacaoDaDespesa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.DiscriminacaoDaDespesa.Width = 400;
			// 
			// Quantidade
			// 
			this.Quantidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Quantidade.DataPropertyName = "Quantidade";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.Format = "#,##0.00";
			dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.Quantidade.DefaultCellStyle = dataGridViewCellStyle16;
			this.Quantidade.HeaderText = "Quantidade";
			this.Quantidade.MinimumWidth = 6;
			this.Quantidade.Name = "Quantidade";
			this.Quantidade.ReadOnly = true;
			this.Quantidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Quantidade.Width = 125;
			// 
			// Unidade
			// 
			this.Unidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Unidade.DataPropertyName = "Unidade";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Unidade.DefaultCellStyle = dataGridViewCellStyle17;
			this.Unidade.HeaderText = "Unidade";
			this.Unidade.MinimumWidth = 6;
			this.Unidade.Name = "Unidade";
			this.Unidade.ReadOnly = true;
			this.Unidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Unidade.Width = 125;
			// 
			// ValorUnitario
			// 
			this.ValorUnitario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.ValorUnitario.DataPropertyName = "ValorUnitario";
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.Format = "#,##0.00";
			dataGridViewCellStyle18.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.ValorUnitario.DefaultCellStyle = dataGridViewCellStyle18;
			this.ValorUnitario.HeaderText = "Valor Unitário";
			this.ValorUnitario.MinimumWidth = 6;
			this.ValorUnitario.Name = "ValorUnitario";
			this.ValorUnitario.ReadOnly = true;
			this.ValorUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ValorUnitario.Width = 125;
			// 
			// ValorTotal
			// 
			this.ValorTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.ValorTotal.DataPropertyName = "ValorTotal";
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle19.Format = "#,##0.00";
			dataGridViewCellStyle19.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.ValorTotal.DefaultCellStyle = dataGridViewCellStyle19;
			this.ValorTotal.HeaderText = "Valor Total";
			this.ValorTotal.MinimumWidth = 6;
			this.ValorTotal.Name = "ValorTotal";
			this.ValorTotal.ReadOnly = true;
			this.ValorTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ValorTotal.Width = 125;
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(MelreVo.ViewModels.CustosDeManutencaoAnaliticoViewModel.ItemVM);
			// 
			// tsDireitaSuperior
			// 
			this.tsDireitaSuperior.AutoSize = false;
			this.tsDireitaSuperior.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tsDireitaSuperior.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsDireitaSuperior.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.tsDireitaSuperior.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btEmitirRelatorioComQuebras,
            this.toolStripSeparator1,
            this.btAtualizar,
            this.btSelecionarColunas,
            this.toolStripSeparator2,
            this.btExportar});
			this.tsDireitaSuperior.Location = new System.Drawing.Point(0, 0);
			this.tsDireitaSuperior.MinimumSize = new System.Drawing.Size(0, 50);
			this.tsDireitaSuperior.Name = "tsDireitaSuperior";
			this.tsDireitaSuperior.Padding = new System.Windows.Forms.Padding(4);
			this.tsDireitaSuperior.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.tsDireitaSuperior.Size = new System.Drawing.Size(1583, 50);
			this.tsDireitaSuperior.TabIndex = 0;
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
			this.mnExportarParaExcel.CheckOnClick = true;
			this.mnExportarParaExcel.Image = global::MelreVo.Properties.Resources.page_white_excel;
			this.mnExportarParaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnExportarParaExcel.Name = "mnExportarParaExcel";
			this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
			this.mnExportarParaExcel.Size = new System.Drawing.Size(180, 22);
			this.mnExportarParaExcel.Text = "Excel";
			this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
			// 
			// mnExportarParaPdf
			// 
			this.mnExportarParaPdf.Image = global::MelreVo.Properties.Resources.page_white_acrobat;
			this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnExportarParaPdf.Name = "mnExportarParaPdf";
			this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.mnExportarParaPdf.Size = new System.Drawing.Size(180, 22);
			this.mnExportarParaPdf.Text = "Pdf";
			this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
			// 
			// btEmitirRelatorioComQuebras
			// 
			this.btEmitirRelatorioComQuebras.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.btEmitirRelatorioComQuebras.Image = global::MelreVo.Properties.Resources.page_white_text;
			this.btEmitirRelatorioComQuebras.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btEmitirRelatorioComQuebras.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btEmitirRelatorioComQuebras.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
			this.btEmitirRelatorioComQuebras.Name = "btEmitirRelatorioComQuebras";
			this.btEmitirRelatorioComQuebras.Size = new System.Drawing.Size(58, 41);
			this.btEmitirRelatorioComQuebras.Text = "Relatório";
			this.btEmitirRelatorioComQuebras.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btEmitirRelatorioComQuebras.ToolTipText = "Emitir relatório";
			this.btEmitirRelatorioComQuebras.Click += new System.EventHandler(this.btEmitirRelatorioComQuebras_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
			// 
			// btAtualizar
			// 
			this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.btAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizar.Image")));
			this.btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btAtualizar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
			this.btAtualizar.Name = "btAtualizar";
			this.btAtualizar.Size = new System.Drawing.Size(56, 41);
			this.btAtualizar.Text = "Atualizar";
			this.btAtualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btAtualizar.ToolTipText = "Atualizar (F5)";
			this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
			// 
			// btSelecionarColunas
			// 
			this.btSelecionarColunas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.btSelecionarColunas.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarColunas.Image")));
			this.btSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btSelecionarColunas.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btSelecionarColunas.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
			this.btSelecionarColunas.Name = "btSelecionarColunas";
			this.btSelecionarColunas.Size = new System.Drawing.Size(53, 41);
			this.btSelecionarColunas.Text = "Colunas";
			this.btSelecionarColunas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btSelecionarColunas.ToolTipText = "Selecionar colunas";
			this.btSelecionarColunas.Click += new System.EventHandler(this.btSelecionarColunas_Click);
			// 
			// layoutPanel
			// 
			this.layoutPanel.AutoSize = true;
			this.layoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.layoutPanel.ColumnCount = 1;
			this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.layoutPanel.Controls.Add(this.grid, 0, 1);
			this.layoutPanel.Controls.Add(this.panelFiltros, 0, 0);
			this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutPanel.Location = new System.Drawing.Point(0, 50);
			this.layoutPanel.Name = "layoutPanel";
			this.layoutPanel.RowCount = 2;
			this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutPanel.Size = new System.Drawing.Size(1583, 535);
			this.layoutPanel.TabIndex = 9;
			// 
			// panelFiltros
			// 
			this.panelFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelFiltros.AutoSize = true;
			this.panelFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelFiltros.Controls.Add(this.filtroDePeriodo);
			this.panelFiltros.Controls.Add(this.filtroDeAnosAgricolas);
			this.panelFiltros.Controls.Add(this.filtroDeUnidadesDeNegocio);
			this.panelFiltros.Controls.Add(this.filtroDeFazendas);
			this.panelFiltros.Controls.Add(this.filtroDeCategorias);
			this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
			this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
			this.panelFiltros.Location = new System.Drawing.Point(0, 0);
			this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
			this.panelFiltros.Name = "panelFiltros";
			this.panelFiltros.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.panelFiltros.Size = new System.Drawing.Size(1583, 37);
			this.panelFiltros.TabIndex = 6;
			// 
			// filtroDePeriodo
			// 
			this.filtroDePeriodo.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.filtroDePeriodo.AutoSize = true;
			this.filtroDePeriodo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.filtroDePeriodo.Location = new System.Drawing.Point(4, 3);
			this.filtroDePeriodo.Margin = new System.Windows.Forms.Padding(0);
			this.filtroDePeriodo.Name = "filtroDePeriodo";
			this.filtroDePeriodo.Size = new System.Drawing.Size(73, 30);
			this.filtroDePeriodo.TabIndex = 11;
			this.filtroDePeriodo.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDePeriodo_TextClick);
			this.filtroDePeriodo.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDePeriodo_CloseIconClick);
			// 
			// filtroDeAnosAgricolas
			// 
			this.filtroDeAnosAgricolas.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.filtroDeAnosAgricolas.AutoSize = true;
			this.filtroDeAnosAgricolas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.filtroDeAnosAgricolas.Location = new System.Drawing.Point(77, 3);
			this.filtroDeAnosAgricolas.Margin = new System.Windows.Forms.Padding(0);
			this.filtroDeAnosAgricolas.Name = "filtroDeAnosAgricolas";
			this.filtroDeAnosAgricolas.Size = new System.Drawing.Size(73, 30);
			this.filtroDeAnosAgricolas.TabIndex = 14;
			this.filtroDeAnosAgricolas.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeAnosAgricolas_TextClick);
			this.filtroDeAnosAgricolas.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeAnosAgricolas_CloseIconClick);
			// 
			// filtroDeUnidadesDeNegocio
			// 
			this.filtroDeUnidadesDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.filtroDeUnidadesDeNegocio.AutoSize = true;
			this.filtroDeUnidadesDeNegocio.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.filtroDeUnidadesDeNegocio.Location = new System.Drawing.Point(150, 3);
			this.filtroDeUnidadesDeNegocio.Margin = new System.Windows.Forms.Padding(0);
			this.filtroDeUnidadesDeNegocio.Name = "filtroDeUnidadesDeNegocio";
			this.filtroDeUnidadesDeNegocio.Size = new System.Drawing.Size(73, 30);
			this.filtroDeUnidadesDeNegocio.TabIndex = 9;
			this.filtroDeUnidadesDeNegocio.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeUnidadesDeNegocio_TextClick);
			this.filtroDeUnidadesDeNegocio.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeUnidadesDeNegocio_CloseIconClick);
			// 
			// filtroDeFazendas
			// 
			this.filtroDeFazendas.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.filtroDeFazendas.AutoSize = true;
			this.filtroDeFazendas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.filtroDeFazendas.Location = new System.Drawing.Point(223, 3);
			this.filtroDeFazendas.Margin = new System.Windows.Forms.Padding(0);
			this.filtroDeFazendas.Name = "filtroDeFazendas";
			this.filtroDeFazendas.Size = new System.Drawing.Size(73, 30);
			this.filtroDeFazendas.TabIndex = 10;
			this.filtroDeFazendas.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeFazendas_TextClick);
			this.filtroDeFazendas.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeFazendas_CloseIconClick);
			// 
			// filtroDeCategorias
			// 
			this.filtroDeCategorias.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.filtroDeCategorias.AutoSize = true;
			this.filtroDeCategorias.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.filtroDeCategorias.Location = new System.Drawing.Point(296, 3);
			this.filtroDeCategorias.Margin = new System.Windows.Forms.Padding(0);
			this.filtroDeCategorias.Name = "filtroDeCategorias";
			this.filtroDeCategorias.Size = new System.Drawing.Size(73, 30);
			this.filtroDeCategorias.TabIndex = 13;
			this.filtroDeCategorias.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeCategorias_TextClick);
			this.filtroDeCategorias.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeCategorias_CloseIconClick);
			// 
			// btAdicionarFiltro
			// 
			this.btAdicionarFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.btAdicionarFiltro.AutoSize = true;
			this.btAdicionarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
			this.btAdicionarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAdicionarFiltro.Image = global::MelreVo.Properties.Resources.filter_add;
			this.btAdicionarFiltro.Location = new System.Drawing.Point(372, 7);
			this.btAdicionarFiltro.Name = "btAdicionarFiltro";
			this.btAdicionarFiltro.Size = new System.Drawing.Size(22, 22);
			this.btAdicionarFiltro.TabIndex = 1;
			this.toolTip.SetToolTip(this.btAdicionarFiltro, "Adicionar filtro");
			this.btAdicionarFiltro.UseVisualStyleBackColor = true;
			this.btAdicionarFiltro.Click += new System.EventHandler(this.btAdicionarFiltro_Click);
			// 
			// panelBotoesDoFiltro
			// 
			this.panelBotoesDoFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.panelBotoesDoFiltro.AutoSize = true;
			this.panelBotoesDoFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
			this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
			this.panelBotoesDoFiltro.Location = new System.Drawing.Point(397, 3);
			this.panelBotoesDoFiltro.Margin = new System.Windows.Forms.Padding(0);
			this.panelBotoesDoFiltro.Name = "panelBotoesDoFiltro";
			this.panelBotoesDoFiltro.Size = new System.Drawing.Size(101, 31);
			this.panelBotoesDoFiltro.TabIndex = 4;
			this.panelBotoesDoFiltro.WrapContents = false;
			// 
			// btAplicarFiltro
			// 
			this.btAplicarFiltro.AutoSize = true;
			this.btAplicarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btAplicarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
			this.btAplicarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAplicarFiltro.ForeColor = System.Drawing.Color.White;
			this.btAplicarFiltro.Location = new System.Drawing.Point(3, 3);
			this.btAplicarFiltro.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.btAplicarFiltro.Name = "btAplicarFiltro";
			this.btAplicarFiltro.Size = new System.Drawing.Size(32, 25);
			this.btAplicarFiltro.TabIndex = 0;
			this.btAplicarFiltro.Text = "Ok";
			this.btAplicarFiltro.UseVisualStyleBackColor = false;
			this.btAplicarFiltro.Click += new System.EventHandler(this.btAplicarFiltro_Click);
			// 
			// btCancelarFiltro
			// 
			this.btCancelarFiltro.AutoSize = true;
			this.btCancelarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btCancelarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
			this.btCancelarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btCancelarFiltro.ForeColor = System.Drawing.Color.White;
			this.btCancelarFiltro.Location = new System.Drawing.Point(37, 3);
			this.btCancelarFiltro.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
			this.btCancelarFiltro.Name = "btCancelarFiltro";
			this.btCancelarFiltro.Size = new System.Drawing.Size(61, 25);
			this.btCancelarFiltro.TabIndex = 1;
			this.btCancelarFiltro.Text = "Cancelar";
			this.btCancelarFiltro.UseVisualStyleBackColor = false;
			this.btCancelarFiltro.Click += new System.EventHandler(this.btCancelarFiltro_Click);
			// 
			// timer
			// 
			this.timer.Interval = 700;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// mnFiltros
			// 
			this.mnFiltros.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.mnFiltros.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPeriodo,
            this.miAnosAgricolas,
            this.miUnidadesDeNegocio,
            this.miFazendas,
            this.miCategorias});
			this.mnFiltros.Name = "mnAcoes";
			this.mnFiltros.Size = new System.Drawing.Size(190, 114);
			this.mnFiltros.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
			// 
			// miPeriodo
			// 
			this.miPeriodo.Name = "miPeriodo";
			this.miPeriodo.Size = new System.Drawing.Size(189, 22);
			this.miPeriodo.Text = "Período";
			// 
			// miAnosAgricolas
			// 
			this.miAnosAgricolas.Name = "miAnosAgricolas";
			this.miAnosAgricolas.Size = new System.Drawing.Size(189, 22);
			this.miAnosAgricolas.Text = "Anos de competência";
			// 
			// miUnidadesDeNegocio
			// 
			this.miUnidadesDeNegocio.Name = "miUnidadesDeNegocio";
			this.miUnidadesDeNegocio.Size = new System.Drawing.Size(189, 22);
			this.miUnidadesDeNegocio.Text = "Unidades de negócio";
			// 
			// miFazendas
			// 
			this.miFazendas.Name = "miFazendas";
			this.miFazendas.Size = new System.Drawing.Size(189, 22);
			this.miFazendas.Text = "Fazendas";
			// 
			// miCategorias
			// 
			this.miCategorias.Name = "miCategorias";
			this.miCategorias.Size = new System.Drawing.Size(189, 22);
			this.miCategorias.Text = "Categorias";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.label1.Location = new System.Drawing.Point(1264, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Localizar:";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
			// 
			// CustosDeManutencaoAnaliticoView
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1583, 585);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbLocalizar);
			this.Controls.Add(this.layoutPanel);
			this.Controls.Add(this.tsDireitaSuperior);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "CustosDeManutencaoAnaliticoView";
			this.ShowInTaskbar = false;
			this.Tag = "";
			this.Text = "216 - Relatório analítico de custos de manutenção";
			this.Load += new System.EventHandler(this.view_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			this.tsDireitaSuperior.ResumeLayout(false);
			this.tsDireitaSuperior.PerformLayout();
			this.layoutPanel.ResumeLayout(false);
			this.layoutPanel.PerformLayout();
			this.panelFiltros.ResumeLayout(false);
			this.panelFiltros.PerformLayout();
			this.panelBotoesDoFiltro.ResumeLayout(false);
			this.panelBotoesDoFiltro.PerformLayout();
			this.mnFiltros.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
