namespace MelreVo.Views
{
    partial class SinteseDasManutencoesDoAtivoFixoView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SinteseDasManutencoesDoAtivoFixoView));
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
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btDetalhar = new System.Windows.Forms.ToolStripButton();
            this.btConsultarHistoricoHorimetroOdometro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btFiltrar = new System.Windows.Forms.ToolStripDropDownButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.grid = new System.Windows.Forms.DataGridView();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaCategoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoDeFrota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnoDeFabricacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoAnoAgricola = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnidadeDeNegocio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fazenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorLiquido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.filtroDePeriodo = new GRBase.components.FilterButton();
            this.filtroDeAnosAgricolas = new GRBase.components.FilterButton();
            this.filtroDeUnidadesDeNegocios = new GRBase.components.FilterButton();
            this.btAdicionarFiltro = new System.Windows.Forms.Button();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.mnFiltros = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.miAnosAgricolas = new System.Windows.Forms.ToolStripMenuItem();
            this.miUnidadesDeNegocios = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.layoutPanel.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelBotoesDoFiltro.SuspendLayout();
            this.mnFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.AutoSize = false;
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDetalhar,
            this.btConsultarHistoricoHorimetroOdometro,
            this.toolStripSeparator1,
            this.btFiltrar,
            this.btAtualizar,
            this.toolStripSeparator3,
            this.btExportar});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(879, 50);
            this.toolBar.TabIndex = 1;
            this.toolBar.TabStop = true;
            this.toolBar.Text = "s";
            // 
            // btDetalhar
            // 
            this.btDetalhar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btDetalhar.Image = ((System.Drawing.Image)(resources.GetObject("btDetalhar.Image")));
            this.btDetalhar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDetalhar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDetalhar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btDetalhar.Name = "btDetalhar";
            this.btDetalhar.Size = new System.Drawing.Size(55, 41);
            this.btDetalhar.Text = "Detalhar";
            this.btDetalhar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btDetalhar.Click += new System.EventHandler(this.btDetalhar_Click);
            // 
            // btConsultarHistoricoHorimetroOdometro
            // 
            this.btConsultarHistoricoHorimetroOdometro.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btConsultarHistoricoHorimetroOdometro.Image = ((System.Drawing.Image)(resources.GetObject("btConsultarHistoricoHorimetroOdometro.Image")));
            this.btConsultarHistoricoHorimetroOdometro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConsultarHistoricoHorimetroOdometro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConsultarHistoricoHorimetroOdometro.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btConsultarHistoricoHorimetroOdometro.Name = "btConsultarHistoricoHorimetroOdometro";
            this.btConsultarHistoricoHorimetroOdometro.Size = new System.Drawing.Size(57, 41);
            this.btConsultarHistoricoHorimetroOdometro.Text = "Histórico";
            this.btConsultarHistoricoHorimetroOdometro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConsultarHistoricoHorimetroOdometro.ToolTipText = "Consultar histórico de horímetro/odômetro";
            this.btConsultarHistoricoHorimetroOdometro.Click += new System.EventHandler(this.btConsultarHistoricoHorimetroOdometro_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // btFiltrar
            // 
            this.btFiltrar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btFiltrar.Image")));
            this.btFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFiltrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFiltrar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btFiltrar.Name = "btFiltrar";
            this.btFiltrar.Size = new System.Drawing.Size(50, 41);
            this.btFiltrar.Text = "Filtrar";
            this.btFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFiltrar.ToolTipText = "Filtrar";
            this.btFiltrar.DropDownOpening += new System.EventHandler(this.btFiltrar_DropDownOpening);
            this.btFiltrar.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btFiltrar_DropDownItemClicked);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 42);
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
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeColumns = false;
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Descricao,
            this.NomeDaCategoria,
            this.CodigoDeFrota,
            this.AnoDeFabricacao,
            this.NomeDoAnoAgricola,
            this.UnidadeDeNegocio,
            this.Fazenda,
            this.ValorLiquido});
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
            this.grid.Size = new System.Drawing.Size(873, 238);
            this.grid.TabIndex = 0;
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            this.grid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDoubleClick);
            // 
            // Descricao
            // 
            this.Descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Descricao.DataPropertyName = "Descricao";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Descricao.DefaultCellStyle = dataGridViewCellStyle3;
            this.Descricao.HeaderText = "Item";
            this.Descricao.MinimumWidth = 6;
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            this.Descricao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Descricao.Width = 35;
            // 
            // NomeDaCategoria
            // 
            this.NomeDaCategoria.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaCategoria.DataPropertyName = "NomeDaCategoria";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaCategoria.DefaultCellStyle = dataGridViewCellStyle4;
            this.NomeDaCategoria.HeaderText = "Categoria";
            this.NomeDaCategoria.MinimumWidth = 6;
            this.NomeDaCategoria.Name = "NomeDaCategoria";
            this.NomeDaCategoria.ReadOnly = true;
            this.NomeDaCategoria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaCategoria.Width = 60;
            // 
            // CodigoDeFrota
            // 
            this.CodigoDeFrota.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CodigoDeFrota.DataPropertyName = "CodigoDeFrota";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CodigoDeFrota.DefaultCellStyle = dataGridViewCellStyle5;
            this.CodigoDeFrota.HeaderText = "Código de Frota";
            this.CodigoDeFrota.MinimumWidth = 6;
            this.CodigoDeFrota.Name = "CodigoDeFrota";
            this.CodigoDeFrota.ReadOnly = true;
            this.CodigoDeFrota.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CodigoDeFrota.Width = 58;
            // 
            // AnoDeFabricacao
            // 
            this.AnoDeFabricacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.AnoDeFabricacao.DataPropertyName = "AnoDeFabricacao";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AnoDeFabricacao.DefaultCellStyle = dataGridViewCellStyle6;
            this.AnoDeFabricacao.HeaderText = "Ano_Fabricação";
            this.AnoDeFabricacao.MinimumWidth = 6;
            this.AnoDeFabricacao.Name = "AnoDeFabricacao";
            this.AnoDeFabricacao.ReadOnly = true;
            this.AnoDeFabricacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AnoDeFabricacao.Width = 90;
            // 
            // NomeDoAnoAgricola
            // 
            this.NomeDoAnoAgricola.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDoAnoAgricola.DataPropertyName = "NomeDoAnoAgricola";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NomeDoAnoAgricola.DefaultCellStyle = dataGridViewCellStyle7;
            this.NomeDoAnoAgricola.HeaderText = "Ano de_Competência";
            this.NomeDoAnoAgricola.MinimumWidth = 6;
            this.NomeDoAnoAgricola.Name = "NomeDoAnoAgricola";
            this.NomeDoAnoAgricola.ReadOnly = true;
            this.NomeDoAnoAgricola.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoAnoAgricola.Width = 125;
            // 
            // UnidadeDeNegocio
            // 
            this.UnidadeDeNegocio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.UnidadeDeNegocio.DataPropertyName = "NomeDaUnidadeDeNegocio";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.UnidadeDeNegocio.DefaultCellStyle = dataGridViewCellStyle8;
            this.UnidadeDeNegocio.HeaderText = "Unidade de Negócio";
            this.UnidadeDeNegocio.MinimumWidth = 6;
            this.UnidadeDeNegocio.Name = "UnidadeDeNegocio";
            this.UnidadeDeNegocio.ReadOnly = true;
            this.UnidadeDeNegocio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnidadeDeNegocio.Width = 97;
            // 
            // Fazenda
            // 
            this.Fazenda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Fazenda.DataPropertyName = "NomeDaFazenda";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Fazenda.DefaultCellStyle = dataGridViewCellStyle9;
            this.Fazenda.HeaderText = "Fazenda";
            this.Fazenda.MinimumWidth = 6;
            this.Fazenda.Name = "Fazenda";
            this.Fazenda.ReadOnly = true;
            this.Fazenda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Fazenda.Width = 54;
            // 
            // ValorLiquido
            // 
            this.ValorLiquido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorLiquido.DataPropertyName = "ValorLiquido";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "#,##0.00";
            dataGridViewCellStyle10.NullValue = null;
            this.ValorLiquido.DefaultCellStyle = dataGridViewCellStyle10;
            this.ValorLiquido.HeaderText = "Valor";
            this.ValorLiquido.MinimumWidth = 100;
            this.ValorLiquido.Name = "ValorLiquido";
            this.ValorLiquido.ReadOnly = true;
            this.ValorLiquido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorLiquido.Width = 125;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(MelreVo.ViewModels.SinteseDasManutencoesDoAtivoFixoViewModel.ItemVM);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "filter.png");
            // 
            // layoutPanel
            // 
            this.layoutPanel.AutoSize = true;
            this.layoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutPanel.ColumnCount = 1;
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPanel.Controls.Add(this.panelFiltros, 0, 0);
            this.layoutPanel.Controls.Add(this.grid, 0, 1);
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Location = new System.Drawing.Point(0, 50);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 2;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.Size = new System.Drawing.Size(879, 269);
            this.layoutPanel.TabIndex = 10;
            // 
            // panelFiltros
            // 
            this.panelFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFiltros.Controls.Add(this.filtroDePeriodo);
            this.panelFiltros.Controls.Add(this.filtroDeAnosAgricolas);
            this.panelFiltros.Controls.Add(this.filtroDeUnidadesDeNegocios);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new System.Drawing.Point(0, 0);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelFiltros.Size = new System.Drawing.Size(879, 37);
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
            this.filtroDeAnosAgricolas.TabIndex = 10;
            this.filtroDeAnosAgricolas.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeAnosAgricolas_TextClick);
            this.filtroDeAnosAgricolas.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeAnosAgricolas_CloseIconClick);
            // 
            // filtroDeUnidadesDeNegocios
            // 
            this.filtroDeUnidadesDeNegocios.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeUnidadesDeNegocios.AutoSize = true;
            this.filtroDeUnidadesDeNegocios.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeUnidadesDeNegocios.Location = new System.Drawing.Point(150, 3);
            this.filtroDeUnidadesDeNegocios.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeUnidadesDeNegocios.Name = "filtroDeUnidadesDeNegocios";
            this.filtroDeUnidadesDeNegocios.Size = new System.Drawing.Size(73, 30);
            this.filtroDeUnidadesDeNegocios.TabIndex = 9;
            this.filtroDeUnidadesDeNegocios.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeUnidadesDeNegocios_TextClick);
            this.filtroDeUnidadesDeNegocios.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeUnidadesDeNegocios_CloseIconClick);
            // 
            // btAdicionarFiltro
            // 
            this.btAdicionarFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btAdicionarFiltro.AutoSize = true;
            this.btAdicionarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
            this.btAdicionarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionarFiltro.Image = global::MelreVo.Properties.Resources.filter_add;
            this.btAdicionarFiltro.Location = new System.Drawing.Point(226, 7);
            this.btAdicionarFiltro.Name = "btAdicionarFiltro";
            this.btAdicionarFiltro.Size = new System.Drawing.Size(22, 22);
            this.btAdicionarFiltro.TabIndex = 1;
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
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(251, 3);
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
            // mnFiltros
            // 
            this.mnFiltros.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnFiltros.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPeriodo,
            this.miAnosAgricolas,
            this.miUnidadesDeNegocios});
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new System.Drawing.Size(191, 70);
            this.mnFiltros.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miPeriodo
            // 
            this.miPeriodo.Name = "miPeriodo";
            this.miPeriodo.Size = new System.Drawing.Size(190, 22);
            this.miPeriodo.Text = "Período";
            // 
            // miAnosAgricolas
            // 
            this.miAnosAgricolas.Name = "miAnosAgricolas";
            this.miAnosAgricolas.Size = new System.Drawing.Size(190, 22);
            this.miAnosAgricolas.Text = "Anos de competência";
            // 
            // miUnidadesDeNegocios
            // 
            this.miUnidadesDeNegocios.Name = "miUnidadesDeNegocios";
            this.miUnidadesDeNegocios.Size = new System.Drawing.Size(190, 22);
            this.miUnidadesDeNegocios.Text = "Unidades de negócios";
            // 
            // SinteseDasManutencoesDoAtivoFixoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 319);
            this.Controls.Add(this.layoutPanel);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "SinteseDasManutencoesDoAtivoFixoView";
            this.ShowInTaskbar = false;
            this.Text = "084 - Relatório sintético de custos de manutenção";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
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

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripDropDownButton btFiltrar;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btDetalhar;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.BindingSource bindingSource;
        public System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btConsultarHistoricoHorimetroOdometro;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private System.Windows.Forms.FlowLayoutPanel panelFiltros;
        private GRBase.components.FilterButton filtroDeUnidadesDeNegocios;
        private GRBase.components.FilterButton filtroDeAnosAgricolas;
        private GRBase.components.FilterButton filtroDePeriodo;
        private System.Windows.Forms.Button btAdicionarFiltro;
        private System.Windows.Forms.FlowLayoutPanel panelBotoesDoFiltro;
        private System.Windows.Forms.Button btAplicarFiltro;
        private System.Windows.Forms.Button btCancelarFiltro;
        private System.Windows.Forms.ContextMenuStrip mnFiltros;
        private System.Windows.Forms.ToolStripMenuItem miUnidadesDeNegocios;
        private System.Windows.Forms.ToolStripMenuItem miAnosAgricolas;
        private System.Windows.Forms.ToolStripMenuItem miPeriodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaCategoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoDeFrota;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnoDeFabricacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoAnoAgricola;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnidadeDeNegocio;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fazenda;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorLiquido;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
    }
}
