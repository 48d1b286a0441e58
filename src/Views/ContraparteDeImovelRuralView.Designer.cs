namespace MelreVo.Views
{
    partial class ContraparteDeImovelRuralView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelLayoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.tbPercentagemDeParticipacao = new GRBase.components.NumericTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelCnpjCpf = new System.Windows.Forms.FlowLayoutPanel();
            this.tbCnpj = new System.Windows.Forms.MaskedTextBox();
            this.tbCpf = new System.Windows.Forms.MaskedTextBox();
            this.lbCnpjCpf = new System.Windows.Forms.Label();
            this.cbNatureza = new System.Windows.Forms.ComboBox();
            this.lbNatureza = new System.Windows.Forms.Label();
            this.lbNome = new System.Windows.Forms.Label();
            this.tbNome = new System.Windows.Forms.TextBox();
            this.lbNomeDaEmpresa = new System.Windows.Forms.Label();
            this.panelMunicipio = new System.Windows.Forms.Panel();
            this.btSelecionarEmpresa = new System.Windows.Forms.Button();
            this.btRemoverEmpresa = new System.Windows.Forms.PictureBox();
            this.tbNomeDaEmpresa = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbTipo = new System.Windows.Forms.ComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.captionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagAsIntDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.panelLayoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelDados.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            this.panelCnpjCpf.SuspendLayout();
            this.panelMunicipio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverEmpresa)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.panelLayoutExterno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(564, 10);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 3);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(642, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 3);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelLayoutInterno);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(717, 187);
            this.panelDados.TabIndex = 0;
            // 
            // panelLayoutInterno
            // 
            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 2;
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.Controls.Add(this.tbPercentagemDeParticipacao, 1, 5);
            this.panelLayoutInterno.Controls.Add(this.label1, 0, 5);
            this.panelLayoutInterno.Controls.Add(this.panelCnpjCpf, 1, 3);
            this.panelLayoutInterno.Controls.Add(this.lbCnpjCpf, 0, 3);
            this.panelLayoutInterno.Controls.Add(this.cbNatureza, 1, 2);
            this.panelLayoutInterno.Controls.Add(this.lbNatureza, 0, 2);
            this.panelLayoutInterno.Controls.Add(this.lbNome, 0, 1);
            this.panelLayoutInterno.Controls.Add(this.tbNome, 1, 1);
            this.panelLayoutInterno.Controls.Add(this.lbNomeDaEmpresa, 0, 0);
            this.panelLayoutInterno.Controls.Add(this.panelMunicipio, 1, 0);
            this.panelLayoutInterno.Controls.Add(this.label8, 0, 4);
            this.panelLayoutInterno.Controls.Add(this.cbTipo, 1, 4);
            this.panelLayoutInterno.Location = new System.Drawing.Point(10, 10);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 6;
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.Size = new System.Drawing.Size(692, 162);
            this.panelLayoutInterno.TabIndex = 0;
            // 
            // tbPercentagemDeParticipacao
            // 
            this.tbPercentagemDeParticipacao.AllowedDecimalPlaces = 2;
            this.tbPercentagemDeParticipacao.AllowGroupSeparator = false;
            this.tbPercentagemDeParticipacao.AllowNegative = false;
            this.tbPercentagemDeParticipacao.AllowSpace = false;
            this.tbPercentagemDeParticipacao.CustomFormat = null;
            this.tbPercentagemDeParticipacao.Location = new System.Drawing.Point(109, 138);
            this.tbPercentagemDeParticipacao.Name = "tbPercentagemDeParticipacao";
            this.tbPercentagemDeParticipacao.Size = new System.Drawing.Size(100, 21);
            this.tbPercentagemDeParticipacao.TabIndex = 11;
            this.tbPercentagemDeParticipacao.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Participação (%): *";
            // 
            // panelCnpjCpf
            // 
            this.panelCnpjCpf.AutoSize = true;
            this.panelCnpjCpf.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelCnpjCpf.Controls.Add(this.tbCnpj);
            this.panelCnpjCpf.Controls.Add(this.tbCpf);
            this.panelCnpjCpf.Location = new System.Drawing.Point(106, 81);
            this.panelCnpjCpf.Margin = new System.Windows.Forms.Padding(0);
            this.panelCnpjCpf.MinimumSize = new System.Drawing.Size(0, 27);
            this.panelCnpjCpf.Name = "panelCnpjCpf";
            this.panelCnpjCpf.Size = new System.Drawing.Size(214, 27);
            this.panelCnpjCpf.TabIndex = 7;
            // 
            // tbCnpj
            // 
            this.tbCnpj.Location = new System.Drawing.Point(3, 3);
            this.tbCnpj.Mask = "00,000,000/0000-00";
            this.tbCnpj.Name = "tbCnpj";
            this.tbCnpj.PromptChar = ' ';
            this.tbCnpj.Size = new System.Drawing.Size(111, 21);
            this.tbCnpj.TabIndex = 1;
            this.tbCnpj.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // tbCpf
            // 
            this.tbCpf.Location = new System.Drawing.Point(120, 3);
            this.tbCpf.Mask = "000,000,000-00";
            this.tbCpf.Name = "tbCpf";
            this.tbCpf.PromptChar = ' ';
            this.tbCpf.Size = new System.Drawing.Size(91, 21);
            this.tbCpf.TabIndex = 2;
            this.tbCpf.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // lbCnpjCpf
            // 
            this.lbCnpjCpf.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCnpjCpf.AutoSize = true;
            this.lbCnpjCpf.Location = new System.Drawing.Point(3, 88);
            this.lbCnpjCpf.Name = "lbCnpjCpf";
            this.lbCnpjCpf.Size = new System.Drawing.Size(63, 13);
            this.lbCnpjCpf.TabIndex = 6;
            this.lbCnpjCpf.Text = "Cnpj/Cpf: *";
            // 
            // cbNatureza
            // 
            this.cbNatureza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNatureza.FormattingEnabled = true;
            this.cbNatureza.Location = new System.Drawing.Point(109, 57);
            this.cbNatureza.Name = "cbNatureza";
            this.cbNatureza.Size = new System.Drawing.Size(230, 21);
            this.cbNatureza.TabIndex = 5;
            // 
            // lbNatureza
            // 
            this.lbNatureza.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNatureza.AutoSize = true;
            this.lbNatureza.Location = new System.Drawing.Point(3, 61);
            this.lbNatureza.Name = "lbNatureza";
            this.lbNatureza.Size = new System.Drawing.Size(64, 13);
            this.lbNatureza.TabIndex = 4;
            this.lbNatureza.Text = "Natureza: *";
            // 
            // lbNome
            // 
            this.lbNome.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNome.AutoSize = true;
            this.lbNome.Location = new System.Drawing.Point(3, 34);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(47, 13);
            this.lbNome.TabIndex = 2;
            this.lbNome.Text = "Nome: *";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(109, 30);
            this.tbNome.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tbNome.MaxLength = 50;
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(550, 21);
            this.tbNome.TabIndex = 3;
            // 
            // lbNomeDaEmpresa
            // 
            this.lbNomeDaEmpresa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNomeDaEmpresa.AutoSize = true;
            this.lbNomeDaEmpresa.Location = new System.Drawing.Point(3, 7);
            this.lbNomeDaEmpresa.Name = "lbNomeDaEmpresa";
            this.lbNomeDaEmpresa.Size = new System.Drawing.Size(52, 13);
            this.lbNomeDaEmpresa.TabIndex = 0;
            this.lbNomeDaEmpresa.Text = "Empresa:";
            // 
            // panelMunicipio
            // 
            this.panelMunicipio.Controls.Add(this.btSelecionarEmpresa);
            this.panelMunicipio.Controls.Add(this.btRemoverEmpresa);
            this.panelMunicipio.Controls.Add(this.tbNomeDaEmpresa);
            this.panelMunicipio.Location = new System.Drawing.Point(106, 0);
            this.panelMunicipio.Margin = new System.Windows.Forms.Padding(0);
            this.panelMunicipio.Name = "panelMunicipio";
            this.panelMunicipio.Size = new System.Drawing.Size(586, 27);
            this.panelMunicipio.TabIndex = 1;
            // 
            // btSelecionarEmpresa
            // 
            this.btSelecionarEmpresa.BackColor = System.Drawing.SystemColors.Control;
            this.btSelecionarEmpresa.FlatAppearance.BorderSize = 0;
            this.btSelecionarEmpresa.Location = new System.Drawing.Point(556, 3);
            this.btSelecionarEmpresa.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btSelecionarEmpresa.Name = "btSelecionarEmpresa";
            this.btSelecionarEmpresa.Size = new System.Drawing.Size(29, 21);
            this.btSelecionarEmpresa.TabIndex = 1;
            this.btSelecionarEmpresa.Text = "...";
            this.toolTip.SetToolTip(this.btSelecionarEmpresa, "Selecionar empresa");
            this.btSelecionarEmpresa.UseVisualStyleBackColor = false;
            this.btSelecionarEmpresa.Click += new System.EventHandler(this.btSelecionarEmpresa_Click);
            // 
            // btRemoverEmpresa
            // 
            this.btRemoverEmpresa.BackColor = System.Drawing.SystemColors.Control;
            this.btRemoverEmpresa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverEmpresa.Image = global::MelreVo.Properties.Resources.ic_clear_black_18dp_1x;
            this.btRemoverEmpresa.Location = new System.Drawing.Point(534, 6);
            this.btRemoverEmpresa.Margin = new System.Windows.Forms.Padding(1);
            this.btRemoverEmpresa.Name = "btRemoverEmpresa";
            this.btRemoverEmpresa.Padding = new System.Windows.Forms.Padding(1);
            this.btRemoverEmpresa.Size = new System.Drawing.Size(16, 16);
            this.btRemoverEmpresa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btRemoverEmpresa.TabIndex = 2;
            this.btRemoverEmpresa.TabStop = false;
            this.btRemoverEmpresa.Click += new System.EventHandler(this.btRemoverEmpresa_Click);
            // 
            // tbNomeDaEmpresa
            // 
            this.tbNomeDaEmpresa.Enabled = false;
            this.tbNomeDaEmpresa.Location = new System.Drawing.Point(3, 3);
            this.tbNomeDaEmpresa.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tbNomeDaEmpresa.MaxLength = 40;
            this.tbNomeDaEmpresa.Name = "tbNomeDaEmpresa";
            this.tbNomeDaEmpresa.Size = new System.Drawing.Size(550, 21);
            this.tbNomeDaEmpresa.TabIndex = 0;
            this.tbNomeDaEmpresa.TabStop = false;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 115);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Tipo: *";
            // 
            // cbTipo
            // 
            this.cbTipo.DisplayMember = "Nome";
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.Location = new System.Drawing.Point(109, 111);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(230, 21);
            this.cbTipo.TabIndex = 9;
            this.cbTipo.ValueMember = "Codigo";
            // 
            // selectedDataGridViewCheckBoxColumn
            // 
            this.selectedDataGridViewCheckBoxColumn.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn.HeaderText = "Selected";
            this.selectedDataGridViewCheckBoxColumn.Name = "selectedDataGridViewCheckBoxColumn";
            this.selectedDataGridViewCheckBoxColumn.Width = 105;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.Width = 105;
            // 
            // captionDataGridViewTextBoxColumn
            // 
            this.captionDataGridViewTextBoxColumn.DataPropertyName = "Caption";
            this.captionDataGridViewTextBoxColumn.HeaderText = "Caption";
            this.captionDataGridViewTextBoxColumn.Name = "captionDataGridViewTextBoxColumn";
            this.captionDataGridViewTextBoxColumn.Width = 105;
            // 
            // tagDataGridViewTextBoxColumn
            // 
            this.tagDataGridViewTextBoxColumn.DataPropertyName = "Tag";
            this.tagDataGridViewTextBoxColumn.HeaderText = "Tag";
            this.tagDataGridViewTextBoxColumn.Name = "tagDataGridViewTextBoxColumn";
            this.tagDataGridViewTextBoxColumn.Width = 105;
            // 
            // tagAsIntDataGridViewTextBoxColumn
            // 
            this.tagAsIntDataGridViewTextBoxColumn.DataPropertyName = "TagAsInt";
            this.tagAsIntDataGridViewTextBoxColumn.HeaderText = "TagAsInt";
            this.tagAsIntDataGridViewTextBoxColumn.Name = "tagAsIntDataGridViewTextBoxColumn";
            this.tagAsIntDataGridViewTextBoxColumn.Width = 105;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(10, 197);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(717, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // panelLayoutExterno
            // 
            this.panelLayoutExterno.AutoSize = true;
            this.panelLayoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutExterno.ColumnCount = 1;
            this.panelLayoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelLayoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelLayoutExterno.Location = new System.Drawing.Point(0, 0);
            this.panelLayoutExterno.Name = "panelLayoutExterno";
            this.panelLayoutExterno.Padding = new System.Windows.Forms.Padding(10);
            this.panelLayoutExterno.RowCount = 2;
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.Size = new System.Drawing.Size(737, 240);
            this.panelLayoutExterno.TabIndex = 0;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Domain.selectable.SelectableItem);
            // 
            // ContraparteDeImovelRuralView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(737, 240);
            this.Controls.Add(this.panelLayoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(16, 39);
            this.Name = "ContraparteDeImovelRuralView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "234 - Contraparte de imóvel rural";
            this.Load += new System.EventHandler(this.view_Load);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            this.panelCnpjCpf.ResumeLayout(false);
            this.panelCnpjCpf.PerformLayout();
            this.panelMunicipio.ResumeLayout(false);
            this.panelMunicipio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverEmpresa)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.panelLayoutExterno.ResumeLayout(false);
            this.panelLayoutExterno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn captionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagAsIntDataGridViewTextBoxColumn;
        private System.Windows.Forms.TableLayoutPanel panelLayoutInterno;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.TableLayoutPanel panelLayoutExterno;
        private System.Windows.Forms.Label lbNomeDaEmpresa;
        private System.Windows.Forms.Panel panelMunicipio;
        private System.Windows.Forms.TextBox tbNomeDaEmpresa;
        private System.Windows.Forms.Button btSelecionarEmpresa;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbTipo;
        private GRBase.components.NumericTextBox tbPercentagemDeParticipacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbNome;
        private System.Windows.Forms.Label lbNome;
        private System.Windows.Forms.Label lbCnpjCpf;
        private System.Windows.Forms.ComboBox cbNatureza;
        private System.Windows.Forms.Label lbNatureza;
        private System.Windows.Forms.FlowLayoutPanel panelCnpjCpf;
        private System.Windows.Forms.MaskedTextBox tbCnpj;
        private System.Windows.Forms.MaskedTextBox tbCpf;
        private System.Windows.Forms.PictureBox btRemoverEmpresa;
    }
}
