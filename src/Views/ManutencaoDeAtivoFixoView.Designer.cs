namespace MelreVo.Views
{
    partial class ManutencaoDeAtivoFixoView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Label label2;
        private GRBase.components.NumericTextBox tbHorimetroOdometro;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbTipo;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button btSelecionarItemDeImobilizado;
        private System.Windows.Forms.TextBox tbNomeItemImobilizado;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbNotas;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbAnoAgricola;
        private System.Windows.Forms.Label label9;
        private GRBase.components.DateTextBox tbDataReferencia;
        private System.Windows.Forms.FlowLayoutPanel layoutLinks;
        private System.Windows.Forms.LinkLabel lkIncluirItem;
        private System.Windows.Forms.LinkLabel lkExcluirItem;
        private System.Windows.Forms.TableLayoutPanel panelLayoutExterno;
        private System.Windows.Forms.Panel panelInerno;
        private System.Windows.Forms.TableLayoutPanel panelLayoutInterno;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel panelItemDoImobilizado;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TextBox tbNomeDoFornecedor;
        private System.Windows.Forms.Button btSelecionarFornecedor;
        private System.Windows.Forms.Panel panelItens;
        private System.Windows.Forms.Panel panelFornecedor;
        private System.Windows.Forms.PictureBox btDesvincularFornecedor;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle lDataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle lDataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle lDataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle lDataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle lDataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle lDataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManutencaoDeAtivoFixoView));
			this.btCancelar = new System.Windows.Forms.Button();
			this.btSalvar = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.tbHorimetroOdometro = new GRBase.components.NumericTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.layoutLinks = new System.Windows.Forms.FlowLayoutPanel();
			this.lkIncluirItem = new System.Windows.Forms.LinkLabel();
			this.lkExcluirItem = new System.Windows.Forms.LinkLabel();
			this.tbDataReferencia = new GRBase.components.DateTextBox();
			this.cbAnoAgricola = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.tbNotas = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.btSelecionarItemDeImobilizado = new System.Windows.Forms.Button();
			this.tbNomeItemImobilizado = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.grid = new System.Windows.Forms.DataGridView();
			this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.quantidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.unidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.label7 = new System.Windows.Forms.Label();
			this.cbTipo = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelLayoutExterno = new System.Windows.Forms.TableLayoutPanel();
			this.panelInerno = new System.Windows.Forms.Panel();
			this.panelLayoutInterno = new System.Windows.Forms.TableLayoutPanel();
			this.panelItens = new System.Windows.Forms.Panel();
			this.panelFornecedor = new System.Windows.Forms.Panel();
			this.btDesvincularFornecedor = new System.Windows.Forms.PictureBox();
			this.tbNomeDoFornecedor = new System.Windows.Forms.TextBox();
			this.btSelecionarFornecedor = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.panelItemDoImobilizado = new System.Windows.Forms.FlowLayoutPanel();
			this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.layoutLinks.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			this.panelLayoutExterno.SuspendLayout();
			this.panelInerno.SuspendLayout();
			this.panelLayoutInterno.SuspendLayout();
			this.panelItens.SuspendLayout();
			this.panelFornecedor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btDesvincularFornecedor)).BeginInit();
			this.panelItemDoImobilizado.SuspendLayout();
			this.panelBotoes.SuspendLayout();
			this.SuspendLayout();
			// 
			// btCancelar
			// 
			this.btCancelar.AutoSize = true;
			this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btCancelar.Location = new System.Drawing.Point(592, 3);
			this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.btCancelar.Name = "btCancelar";
			this.btCancelar.Size = new System.Drawing.Size(75, 23);
			this.btCancelar.TabIndex = 1;
			this.btCancelar.Text = "&Cancelar";
			this.btCancelar.UseVisualStyleBackColor = true;
			// 
			// btSalvar
			// 
			this.btSalvar.AutoSize = true;
			this.btSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btSalvar.Location = new System.Drawing.Point(514, 3);
			this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.btSalvar.Name = "btSalvar";
			this.btSalvar.Size = new System.Drawing.Size(75, 23);
			this.btSalvar.TabIndex = 0;
			this.btSalvar.Text = "&Salvar";
			this.btSalvar.UseVisualStyleBackColor = true;
			this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(3, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Data: *";
			// 
			// tbHorimetroOdometro
			// 
			this.tbHorimetroOdometro.AllowedDecimalPlaces = 2;
			this.tbHorimetroOdometro.AllowGroupSeparator = true;
			this.tbHorimetroOdometro.AllowNegative = false;
			this.tbHorimetroOdometro.AllowSpace = false;
			this.tbHorimetroOdometro.CustomFormat = null;
			this.tbHorimetroOdometro.Location = new System.Drawing.Point(126, 140);
			this.tbHorimetroOdometro.Name = "tbHorimetroOdometro";
			this.tbHorimetroOdometro.Size = new System.Drawing.Size(97, 21);
			this.tbHorimetroOdometro.TabIndex = 11;
			this.tbHorimetroOdometro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHorimetroOdometro.Validating += new System.ComponentModel.CancelEventHandler(this.tbHorimetroOdometro_Validating);
			// 
			// label6
			// 
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 171);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(66, 13);
			this.label6.TabIndex = 12;
			this.label6.Text = "Fornecedor:";
			// 
			// layoutLinks
			// 
			this.layoutLinks.AutoSize = true;
			this.layoutLinks.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.layoutLinks.BackColor = System.Drawing.Color.Transparent;
			this.layoutLinks.Controls.Add(this.lkIncluirItem);
			this.layoutLinks.Controls.Add(this.lkExcluirItem);
			this.layoutLinks.Location = new System.Drawing.Point(554, 13);
			this.layoutLinks.Margin = new System.Windows.Forms.Padding(0);
			this.layoutLinks.Name = "layoutLinks";
			this.layoutLinks.Size = new System.Drawing.Size(86, 13);
			this.layoutLinks.TabIndex = 1;
			// 
			// lkIncluirItem
			// 
			this.lkIncluirItem.AutoSize = true;
			this.lkIncluirItem.BackColor = System.Drawing.Color.Transparent;
			this.lkIncluirItem.Location = new System.Drawing.Point(3, 0);
			this.lkIncluirItem.Name = "lkIncluirItem";
			this.lkIncluirItem.Size = new System.Drawing.Size(36, 13);
			this.lkIncluirItem.TabIndex = 0;
			this.lkIncluirItem.TabStop = true;
			this.lkIncluirItem.Text = "Incluir";
			this.lkIncluirItem.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkIncluirItem_LinkClicked);
			// 
			// lkExcluirItem
			// 
			this.lkExcluirItem.AutoSize = true;
			this.lkExcluirItem.BackColor = System.Drawing.Color.Transparent;
			this.lkExcluirItem.Location = new System.Drawing.Point(45, 0);
			this.lkExcluirItem.Name = "lkExcluirItem";
			this.lkExcluirItem.Size = new System.Drawing.Size(38, 13);
			this.lkExcluirItem.TabIndex = 1;
			this.lkExcluirItem.TabStop = true;
			this.lkExcluirItem.Text = "Excluir";
			this.lkExcluirItem.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkExcluirItem_LinkClicked);
			// 
			// tbDataReferencia
			// 
			this.tbDataReferencia.Location = new System.Drawing.Point(127, 4);
			this.tbDataReferencia.Margin = new System.Windows.Forms.Padding(4);
			this.tbDataReferencia.Name = "tbDataReferencia";
			this.tbDataReferencia.Size = new System.Drawing.Size(104, 21);
			this.tbDataReferencia.TabIndex = 0;
			// 
			// cbAnoAgricola
			// 
			this.cbAnoAgricola.DisplayMember = "AnoFormatado";
			this.cbAnoAgricola.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAnoAgricola.FormattingEnabled = true;
			this.cbAnoAgricola.Location = new System.Drawing.Point(126, 32);
			this.cbAnoAgricola.Name = "cbAnoAgricola";
			this.cbAnoAgricola.Size = new System.Drawing.Size(121, 21);
			this.cbAnoAgricola.TabIndex = 3;
			this.cbAnoAgricola.ValueMember = "Id";
			// 
			// label9
			// 
			this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(3, 36);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(82, 13);
			this.label9.TabIndex = 2;
			this.label9.Text = "Competência: *";
			// 
			// tbNotas
			// 
			this.tbNotas.Location = new System.Drawing.Point(126, 59);
			this.tbNotas.MaxLength = 30;
			this.tbNotas.Name = "tbNotas";
			this.tbNotas.Size = new System.Drawing.Size(262, 21);
			this.tbNotas.TabIndex = 5;
			this.tbNotas.WordWrap = false;
			// 
			// label8
			// 
			this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(3, 63);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(79, 13);
			this.label8.TabIndex = 4;
			this.label8.Text = "Nr Documento:";
			// 
			// btSelecionarItemDeImobilizado
			// 
			this.btSelecionarItemDeImobilizado.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.btSelecionarItemDeImobilizado.FlatAppearance.BorderSize = 0;
			this.btSelecionarItemDeImobilizado.Location = new System.Drawing.Point(490, 3);
			this.btSelecionarItemDeImobilizado.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.btSelecionarItemDeImobilizado.Name = "btSelecionarItemDeImobilizado";
			this.btSelecionarItemDeImobilizado.Size = new System.Drawing.Size(31, 21);
			this.btSelecionarItemDeImobilizado.TabIndex = 1;
			this.btSelecionarItemDeImobilizado.Text = "...";
			this.btSelecionarItemDeImobilizado.UseVisualStyleBackColor = true;
			this.btSelecionarItemDeImobilizado.Click += new System.EventHandler(this.btSelecionarItemDeImobilizado_Click);
			// 
			// tbNomeItemImobilizado
			// 
			this.tbNomeItemImobilizado.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tbNomeItemImobilizado.BackColor = System.Drawing.SystemColors.Window;
			this.tbNomeItemImobilizado.Location = new System.Drawing.Point(3, 3);
			this.tbNomeItemImobilizado.MaxLength = 20;
			this.tbNomeItemImobilizado.Name = "tbNomeItemImobilizado";
			this.tbNomeItemImobilizado.ReadOnly = true;
			this.tbNomeItemImobilizado.Size = new System.Drawing.Size(484, 21);
			this.tbNomeItemImobilizado.TabIndex = 0;
			this.tbNomeItemImobilizado.TabStop = false;
			this.tbNomeItemImobilizado.WordWrap = false;
			// 
			// label5
			// 
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point(3, 117);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(105, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Item do ativo fixo: *";
			// 
			// grid
			// 
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.AllowUserToResizeColumns = false;
			this.grid.AllowUserToResizeRows = false;
			this.grid.AutoGenerateColumns = false;
			this.grid.BackgroundColor = System.Drawing.Color.White;
			this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			lDataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			lDataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			lDataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lDataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			lDataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			lDataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			lDataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid.ColumnHeadersDefaultCellStyle = lDataGridViewCellStyle1;
			this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoDataGridViewTextBoxColumn,
            this.quantidadeDataGridViewTextBoxColumn,
            this.unidadeDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn});
			this.grid.DataSource = this.bindingSource;
			lDataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			lDataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			lDataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lDataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			lDataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
			lDataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			lDataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grid.DefaultCellStyle = lDataGridViewCellStyle2;
			this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
			this.grid.Location = new System.Drawing.Point(3, 30);
			this.grid.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.grid.MultiSelect = false;
			this.grid.Name = "grid";
			this.grid.RowHeadersVisible = false;
			this.grid.RowHeadersWidth = 16;
			this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.grid.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid.RowTemplate.Height = 18;
			this.grid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.grid.ShowCellToolTips = false;
			this.grid.ShowEditingIcon = false;
			this.grid.Size = new System.Drawing.Size(638, 175);
			this.grid.TabIndex = 2;
			this.grid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grid_CellBeginEdit);
			this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
			this.grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
			this.grid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grid_KeyUp);
			this.grid.Leave += new System.EventHandler(this.grid_Leave);
			// 
			// descricaoDataGridViewTextBoxColumn
			// 
			this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
			lDataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.descricaoDataGridViewTextBoxColumn.DefaultCellStyle = lDataGridViewCellStyle3;
			this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
			this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
			// 
			// quantidadeDataGridViewTextBoxColumn
			// 
			this.quantidadeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.quantidadeDataGridViewTextBoxColumn.DataPropertyName = "Quantidade";
			lDataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			lDataGridViewCellStyle4.Format = "###,##0.##";
			lDataGridViewCellStyle4.NullValue = null;
			this.quantidadeDataGridViewTextBoxColumn.DefaultCellStyle = lDataGridViewCellStyle4;
			this.quantidadeDataGridViewTextBoxColumn.HeaderText = "Quantidade";
			this.quantidadeDataGridViewTextBoxColumn.Name = "quantidadeDataGridViewTextBoxColumn";
			// 
			// unidadeDataGridViewTextBoxColumn
			// 
			this.unidadeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "Unidade";
			lDataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.unidadeDataGridViewTextBoxColumn.DefaultCellStyle = lDataGridViewCellStyle5;
			this.unidadeDataGridViewTextBoxColumn.HeaderText = "Unidade";
			this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
			// 
			// valorDataGridViewTextBoxColumn
			// 
			this.valorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
			lDataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			lDataGridViewCellStyle6.Format = "N2";
			lDataGridViewCellStyle6.NullValue = null;
			this.valorDataGridViewTextBoxColumn.DefaultCellStyle = lDataGridViewCellStyle6;
			this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
			this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(MelreVo.ViewModels.ManutencaoDeAtivoFixoViewModel.ItemVM);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Location = new System.Drawing.Point(3, 13);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(133, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "Peças e serviços aplicados";
			// 
			// cbTipo
			// 
			this.cbTipo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cbTipo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTipo.FormattingEnabled = true;
			this.cbTipo.Items.AddRange(new object[] {
            "Preventiva",
            "Corretiva"});
			this.cbTipo.Location = new System.Drawing.Point(126, 86);
			this.cbTipo.Name = "cbTipo";
			this.cbTipo.Size = new System.Drawing.Size(140, 21);
			this.cbTipo.TabIndex = 7;
			// 
			// label19
			// 
			this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label19.AutoSize = true;
			this.label19.ForeColor = System.Drawing.Color.Black;
			this.label19.Location = new System.Drawing.Point(3, 90);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(117, 13);
			this.label19.TabIndex = 6;
			this.label19.Text = "Tipo de manutenção: *";
			// 
			// Descricao
			// 
			this.Descricao.DataPropertyName = "Descricao";
			this.Descricao.HeaderText = "Descricao";
			this.Descricao.Name = "Descricao";
			// 
			// Quantidade
			// 
			this.Quantidade.DataPropertyName = "Quantidade";
			this.Quantidade.HeaderText = "Quantidade";
			this.Quantidade.Name = "Quantidade";
			// 
			// Unidade
			// 
			this.Unidade.DataPropertyName = "Unidade";
			this.Unidade.HeaderText = "Unidade";
			this.Unidade.Name = "Unidade";
			// 
			// panelLayoutExterno
			// 
			this.panelLayoutExterno.AutoSize = true;
			this.panelLayoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelLayoutExterno.ColumnCount = 1;
			this.panelLayoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.panelLayoutExterno.Controls.Add(this.panelInerno, 0, 0);
			this.panelLayoutExterno.Controls.Add(this.panelBotoes, 0, 1);
			this.panelLayoutExterno.Location = new System.Drawing.Point(0, 0);
			this.panelLayoutExterno.Margin = new System.Windows.Forms.Padding(0);
			this.panelLayoutExterno.Name = "panelLayoutExterno";
			this.panelLayoutExterno.Padding = new System.Windows.Forms.Padding(10);
			this.panelLayoutExterno.RowCount = 2;
			this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
			this.panelLayoutExterno.Size = new System.Drawing.Size(693, 491);
			this.panelLayoutExterno.TabIndex = 0;
			// 
			// panelInerno
			// 
			this.panelInerno.AutoSize = true;
			this.panelInerno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelInerno.BackColor = System.Drawing.Color.White;
			this.panelInerno.Controls.Add(this.panelLayoutInterno);
			this.panelInerno.Location = new System.Drawing.Point(13, 13);
			this.panelInerno.Name = "panelInerno";
			this.panelInerno.Padding = new System.Windows.Forms.Padding(10);
			this.panelInerno.Size = new System.Drawing.Size(667, 432);
			this.panelInerno.TabIndex = 0;
			// 
			// panelLayoutInterno
			// 
			this.panelLayoutInterno.AutoSize = true;
			this.panelLayoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelLayoutInterno.ColumnCount = 2;
			this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.panelLayoutInterno.Controls.Add(this.panelItens, 0, 7);
			this.panelLayoutInterno.Controls.Add(this.panelFornecedor, 1, 6);
			this.panelLayoutInterno.Controls.Add(this.label1, 0, 5);
			this.panelLayoutInterno.Controls.Add(this.panelItemDoImobilizado, 1, 4);
			this.panelLayoutInterno.Controls.Add(this.label2, 0, 0);
			this.panelLayoutInterno.Controls.Add(this.tbNotas, 1, 2);
			this.panelLayoutInterno.Controls.Add(this.tbHorimetroOdometro, 1, 5);
			this.panelLayoutInterno.Controls.Add(this.cbAnoAgricola, 1, 1);
			this.panelLayoutInterno.Controls.Add(this.tbDataReferencia, 1, 0);
			this.panelLayoutInterno.Controls.Add(this.label9, 0, 1);
			this.panelLayoutInterno.Controls.Add(this.label8, 0, 2);
			this.panelLayoutInterno.Controls.Add(this.cbTipo, 1, 3);
			this.panelLayoutInterno.Controls.Add(this.label19, 0, 3);
			this.panelLayoutInterno.Controls.Add(this.label5, 0, 4);
			this.panelLayoutInterno.Controls.Add(this.label6, 0, 6);
			this.panelLayoutInterno.Location = new System.Drawing.Point(10, 10);
			this.panelLayoutInterno.Margin = new System.Windows.Forms.Padding(0);
			this.panelLayoutInterno.Name = "panelLayoutInterno";
			this.panelLayoutInterno.RowCount = 8;
			this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.panelLayoutInterno.Size = new System.Drawing.Size(647, 412);
			this.panelLayoutInterno.TabIndex = 0;
			// 
			// panelItens
			// 
			this.panelLayoutInterno.SetColumnSpan(this.panelItens, 2);
			this.panelItens.Controls.Add(this.layoutLinks);
			this.panelItens.Controls.Add(this.label7);
			this.panelItens.Controls.Add(this.grid);
			this.panelItens.Location = new System.Drawing.Point(0, 191);
			this.panelItens.Margin = new System.Windows.Forms.Padding(0);
			this.panelItens.Name = "panelItens";
			this.panelItens.Size = new System.Drawing.Size(644, 221);
			this.panelItens.TabIndex = 14;
			// 
			// panelFornecedor
			// 
			this.panelFornecedor.Controls.Add(this.btDesvincularFornecedor);
			this.panelFornecedor.Controls.Add(this.tbNomeDoFornecedor);
			this.panelFornecedor.Controls.Add(this.btSelecionarFornecedor);
			this.panelFornecedor.Location = new System.Drawing.Point(123, 164);
			this.panelFornecedor.Margin = new System.Windows.Forms.Padding(0);
			this.panelFornecedor.Name = "panelFornecedor";
			this.panelFornecedor.Size = new System.Drawing.Size(521, 27);
			this.panelFornecedor.TabIndex = 13;
			// 
			// btDesvincularFornecedor
			// 
			this.btDesvincularFornecedor.BackColor = System.Drawing.Color.White;
			this.btDesvincularFornecedor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDesvincularFornecedor.Image = ((System.Drawing.Image)(resources.GetObject("btDesvincularFornecedor.Image")));
			this.btDesvincularFornecedor.Location = new System.Drawing.Point(469, 6);
			this.btDesvincularFornecedor.Name = "btDesvincularFornecedor";
			this.btDesvincularFornecedor.Size = new System.Drawing.Size(14, 14);
			this.btDesvincularFornecedor.TabIndex = 5;
			this.btDesvincularFornecedor.TabStop = false;
			this.btDesvincularFornecedor.Click += new System.EventHandler(this.btDesvincularFornecedor_Click);
			// 
			// tbNomeDoFornecedor
			// 
			this.tbNomeDoFornecedor.BackColor = System.Drawing.SystemColors.Window;
			this.tbNomeDoFornecedor.Location = new System.Drawing.Point(3, 3);
			this.tbNomeDoFornecedor.MaxLength = 20;
			this.tbNomeDoFornecedor.Name = "tbNomeDoFornecedor";
			this.tbNomeDoFornecedor.ReadOnly = true;
			this.tbNomeDoFornecedor.Size = new System.Drawing.Size(484, 21);
			this.tbNomeDoFornecedor.TabIndex = 0;
			this.tbNomeDoFornecedor.TabStop = false;
			this.tbNomeDoFornecedor.WordWrap = false;
			// 
			// btSelecionarFornecedor
			// 
			this.btSelecionarFornecedor.FlatAppearance.BorderSize = 0;
			this.btSelecionarFornecedor.Location = new System.Drawing.Point(490, 3);
			this.btSelecionarFornecedor.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.btSelecionarFornecedor.Name = "btSelecionarFornecedor";
			this.btSelecionarFornecedor.Size = new System.Drawing.Size(31, 21);
			this.btSelecionarFornecedor.TabIndex = 1;
			this.btSelecionarFornecedor.Text = "...";
			this.btSelecionarFornecedor.UseVisualStyleBackColor = true;
			this.btSelecionarFornecedor.Click += new System.EventHandler(this.btSelecionarFornecedor_Click);
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 144);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(114, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Horímetro / odômetro:";
			// 
			// panelItemDoImobilizado
			// 
			this.panelItemDoImobilizado.AutoSize = true;
			this.panelItemDoImobilizado.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelItemDoImobilizado.Controls.Add(this.tbNomeItemImobilizado);
			this.panelItemDoImobilizado.Controls.Add(this.btSelecionarItemDeImobilizado);
			this.panelItemDoImobilizado.Location = new System.Drawing.Point(123, 110);
			this.panelItemDoImobilizado.Margin = new System.Windows.Forms.Padding(0);
			this.panelItemDoImobilizado.Name = "panelItemDoImobilizado";
			this.panelItemDoImobilizado.Size = new System.Drawing.Size(524, 27);
			this.panelItemDoImobilizado.TabIndex = 9;
			// 
			// panelBotoes
			// 
			this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.panelBotoes.Controls.Add(this.btCancelar);
			this.panelBotoes.Controls.Add(this.btSalvar);
			this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.panelBotoes.Location = new System.Drawing.Point(13, 451);
			this.panelBotoes.Name = "panelBotoes";
			this.panelBotoes.Size = new System.Drawing.Size(667, 27);
			this.panelBotoes.TabIndex = 1;
			// 
			// ManutencaoDeAtivoFixoView
			// 
			this.AcceptButton = this.btSalvar;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CancelButton = this.btCancelar;
			this.ClientSize = new System.Drawing.Size(696, 491);
			this.Controls.Add(this.panelLayoutExterno);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 400);
			this.Name = "ManutencaoDeAtivoFixoView";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "060 - Apropriação de manutenções do ativo fixo";
			this.Load += new System.EventHandler(this.view_Load);
			this.layoutLinks.ResumeLayout(false);
			this.layoutLinks.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			this.panelLayoutExterno.ResumeLayout(false);
			this.panelLayoutExterno.PerformLayout();
			this.panelInerno.ResumeLayout(false);
			this.panelInerno.PerformLayout();
			this.panelLayoutInterno.ResumeLayout(false);
			this.panelLayoutInterno.PerformLayout();
			this.panelItens.ResumeLayout(false);
			this.panelItens.PerformLayout();
			this.panelFornecedor.ResumeLayout(false);
			this.panelFornecedor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.btDesvincularFornecedor)).EndInit();
			this.panelItemDoImobilizado.ResumeLayout(false);
			this.panelItemDoImobilizado.PerformLayout();
			this.panelBotoes.ResumeLayout(false);
			this.panelBotoes.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
