namespace MelreVo.Views
{
    partial class DetalhesDasManutencoesDoAtivoFixoView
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
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.panelCabecalho = new System.Windows.Forms.FlowLayoutPanel();
            this.lbDescricao = new System.Windows.Forms.Label();
            this.lbCodigoDeFrota = new System.Windows.Forms.Label();
            this.lbPeriodo = new System.Windows.Forms.Label();
            this.grid = new System.Windows.Forms.DataGridView();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoDeManutencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LeituraHorimetro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Especialidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Especificacoes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AbreviaturaDaUnidadeDeMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorLiquido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelRodape = new System.Windows.Forms.Panel();
            this.btFechar = new System.Windows.Forms.Button();
            this.toolBar.SuspendLayout();
            this.panelCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.panelRodape.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.AutoSize = false;
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAtualizar,
            this.toolStripSeparator1,
            this.btExportar});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(984, 50);
            this.toolBar.TabIndex = 0;
            this.toolBar.TabStop = true;
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btAtualizar.Image = global::MelreVo.Properties.Resources.refresh;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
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
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnExportarParaExcel.Size = new System.Drawing.Size(180, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = global::MelreVo.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(180, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // panelCabecalho
            // 
            this.panelCabecalho.AutoSize = true;
            this.panelCabecalho.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelCabecalho.Controls.Add(this.lbDescricao);
            this.panelCabecalho.Controls.Add(this.lbCodigoDeFrota);
            this.panelCabecalho.Controls.Add(this.lbPeriodo);
            this.panelCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabecalho.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelCabecalho.Location = new System.Drawing.Point(0, 50);
            this.panelCabecalho.Name = "panelCabecalho";
            this.panelCabecalho.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.panelCabecalho.Size = new System.Drawing.Size(984, 53);
            this.panelCabecalho.TabIndex = 1;
            this.panelCabecalho.WrapContents = false;
            // 
            // lbDescricao
            // 
            this.lbDescricao.AutoSize = true;
            this.lbDescricao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescricao.Location = new System.Drawing.Point(9, 4);
            this.lbDescricao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lbDescricao.Name = "lbDescricao";
            this.lbDescricao.Size = new System.Drawing.Size(0, 13);
            this.lbDescricao.TabIndex = 0;
            // 
            // lbCodigoDeFrota
            // 
            this.lbCodigoDeFrota.AutoSize = true;
            this.lbCodigoDeFrota.Location = new System.Drawing.Point(9, 19);
            this.lbCodigoDeFrota.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lbCodigoDeFrota.Name = "lbCodigoDeFrota";
            this.lbCodigoDeFrota.Size = new System.Drawing.Size(0, 13);
            this.lbCodigoDeFrota.TabIndex = 1;
            // 
            // lbPeriodo
            // 
            this.lbPeriodo.AutoSize = true;
            this.lbPeriodo.Location = new System.Drawing.Point(9, 34);
            this.lbPeriodo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lbPeriodo.Name = "lbPeriodo";
            this.lbPeriodo.Size = new System.Drawing.Size(0, 13);
            this.lbPeriodo.TabIndex = 2;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Data,
            this.Documento,
            this.NumeroDoDocumento,
            this.TipoDeManutencao,
            this.NomeDoFornecedor,
            this.LeituraHorimetro,
            this.Especialidade,
            this.Especificacoes,
            this.Quantidade,
            this.AbreviaturaDaUnidadeDeMedida,
            this.ValorLiquido});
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
            this.grid.Location = new System.Drawing.Point(0, 103);
            this.grid.MultiSelect = false;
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
            this.grid.Size = new System.Drawing.Size(984, 318);
            this.grid.TabIndex = 2;
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Data.DataPropertyName = "Data";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            dataGridViewCellStyle3.NullValue = null;
            this.Data.DefaultCellStyle = dataGridViewCellStyle3;
            this.Data.HeaderText = "Data";
            this.Data.MinimumWidth = 6;
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Data.Width = 70;
            // 
            // Documento
            // 
            this.Documento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Documento.DataPropertyName = "Documento";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Documento.DefaultCellStyle = dataGridViewCellStyle4;
            this.Documento.HeaderText = "Documento";
            this.Documento.MinimumWidth = 6;
            this.Documento.Name = "Documento";
            this.Documento.ReadOnly = true;
            this.Documento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Documento.Width = 70;
            // 
            // NumeroDoDocumento
            // 
            this.NumeroDoDocumento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NumeroDoDocumento.DataPropertyName = "NumeroDoDocumento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDoDocumento.DefaultCellStyle = dataGridViewCellStyle5;
            this.NumeroDoDocumento.HeaderText = "Nº documento";
            this.NumeroDoDocumento.MinimumWidth = 6;
            this.NumeroDoDocumento.Name = "NumeroDoDocumento";
            this.NumeroDoDocumento.ReadOnly = true;
            this.NumeroDoDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDoDocumento.Width = 80;
            // 
            // TipoDeManutencao
            // 
            this.TipoDeManutencao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TipoDeManutencao.DataPropertyName = "TipoDeManutencao";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TipoDeManutencao.DefaultCellStyle = dataGridViewCellStyle6;
            this.TipoDeManutencao.HeaderText = "Tipo";
            this.TipoDeManutencao.MinimumWidth = 6;
            this.TipoDeManutencao.Name = "TipoDeManutencao";
            this.TipoDeManutencao.ReadOnly = true;
            this.TipoDeManutencao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TipoDeManutencao.Width = 70;
            // 
            // NomeDoFornecedor
            // 
            this.NomeDoFornecedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoFornecedor.DataPropertyName = "NomeDoFornecedor";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoFornecedor.DefaultCellStyle = dataGridViewCellStyle7;
            this.NomeDoFornecedor.HeaderText = "Fornecedor";
            this.NomeDoFornecedor.MinimumWidth = 6;
            this.NomeDoFornecedor.Name = "NomeDoFornecedor";
            this.NomeDoFornecedor.ReadOnly = true;
            this.NomeDoFornecedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoFornecedor.Width = 120;
            // 
            // LeituraHorimetro
            // 
            this.LeituraHorimetro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LeituraHorimetro.DataPropertyName = "LeituraHorimetro";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.LeituraHorimetro.DefaultCellStyle = dataGridViewCellStyle8;
            this.LeituraHorimetro.HeaderText = "Horímetro/_Odômetro";
            this.LeituraHorimetro.MinimumWidth = 6;
            this.LeituraHorimetro.Name = "LeituraHorimetro";
            this.LeituraHorimetro.ReadOnly = true;
            this.LeituraHorimetro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LeituraHorimetro.Width = 80;
            // 
            // Especialidade
            // 
            this.Especialidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Especialidade.DataPropertyName = "Especialidade";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Especialidade.DefaultCellStyle = dataGridViewCellStyle9;
            this.Especialidade.HeaderText = "Especialidade";
            this.Especialidade.MinimumWidth = 6;
            this.Especialidade.Name = "Especialidade";
            this.Especialidade.ReadOnly = true;
            this.Especialidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Especialidade.Width = 90;
            // 
            // Especificacoes
            // 
            this.Especificacoes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Especificacoes.DataPropertyName = "Especificacoes";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Especificacoes.DefaultCellStyle = dataGridViewCellStyle10;
            this.Especificacoes.HeaderText = "Especificações";
            this.Especificacoes.MinimumWidth = 6;
            this.Especificacoes.Name = "Especificacoes";
            this.Especificacoes.ReadOnly = true;
            this.Especificacoes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Especificacoes.Width = 160;
            // 
            // Quantidade
            // 
            this.Quantidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Quantidade.DataPropertyName = "Quantidade";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.Quantidade.DefaultCellStyle = dataGridViewCellStyle11;
            this.Quantidade.HeaderText = "Quantidade";
            this.Quantidade.MinimumWidth = 6;
            this.Quantidade.Name = "Quantidade";
            this.Quantidade.ReadOnly = true;
            this.Quantidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Quantidade.Width = 70;
            // 
            // AbreviaturaDaUnidadeDeMedida
            // 
            this.AbreviaturaDaUnidadeDeMedida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.AbreviaturaDaUnidadeDeMedida.DataPropertyName = "AbreviaturaDaUnidadeDeMedida";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AbreviaturaDaUnidadeDeMedida.DefaultCellStyle = dataGridViewCellStyle12;
            this.AbreviaturaDaUnidadeDeMedida.HeaderText = "Un.";
            this.AbreviaturaDaUnidadeDeMedida.MinimumWidth = 6;
            this.AbreviaturaDaUnidadeDeMedida.Name = "AbreviaturaDaUnidadeDeMedida";
            this.AbreviaturaDaUnidadeDeMedida.ReadOnly = true;
            this.AbreviaturaDaUnidadeDeMedida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AbreviaturaDaUnidadeDeMedida.Width = 40;
            // 
            // ValorLiquido
            // 
            this.ValorLiquido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorLiquido.DataPropertyName = "ValorLiquido";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "#,##0.00";
            dataGridViewCellStyle13.NullValue = null;
            this.ValorLiquido.DefaultCellStyle = dataGridViewCellStyle13;
            this.ValorLiquido.HeaderText = "Valor";
            this.ValorLiquido.MinimumWidth = 100;
            this.ValorLiquido.Name = "ValorLiquido";
            this.ValorLiquido.ReadOnly = true;
            this.ValorLiquido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorLiquido.Width = 100;
            // 
            // panelRodape
            // 
            this.panelRodape.Controls.Add(this.btFechar);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRodape.Location = new System.Drawing.Point(0, 421);
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new System.Drawing.Size(984, 40);
            this.panelRodape.TabIndex = 3;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btFechar.Location = new System.Drawing.Point(897, 8);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 25);
            this.btFechar.TabIndex = 0;
            this.btFechar.Text = "Fechar";
            this.btFechar.UseVisualStyleBackColor = true;
            // 
            // DetalhesDasManutencoesDoAtivoFixoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btFechar;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panelCabecalho);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.panelRodape);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "DetalhesDasManutencoesDoAtivoFixoView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "084 - Detalhes das manutenções do ativo fixo";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.panelCabecalho.ResumeLayout(false);
            this.panelCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.panelRodape.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.FlowLayoutPanel panelCabecalho;
        private System.Windows.Forms.Label lbDescricao;
        private System.Windows.Forms.Label lbCodigoDeFrota;
        private System.Windows.Forms.Label lbPeriodo;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn Documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoDeManutencao;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoFornecedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn LeituraHorimetro;
        private System.Windows.Forms.DataGridViewTextBoxColumn Especialidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn Especificacoes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn AbreviaturaDaUnidadeDeMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorLiquido;
        private System.Windows.Forms.Panel panelRodape;
        private System.Windows.Forms.Button btFechar;
    }
}
