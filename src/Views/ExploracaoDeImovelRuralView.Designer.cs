namespace MelreVo.Views
{
    partial class ExploracaoDeImovelRuralView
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
            this.lbIdImovel = new System.Windows.Forms.Label();
            this.lbNomeDaEmpresa = new System.Windows.Forms.Label();
            this.panelEmpresa = new System.Windows.Forms.Panel();
            this.btSelecionarEmpresa = new System.Windows.Forms.Button();
            this.tbNomeDaEmpresa = new System.Windows.Forms.TextBox();
            this.lbTipoDeExploracao = new System.Windows.Forms.Label();
            this.cbTipoDeExploracao = new System.Windows.Forms.ComboBox();
            this.lbDataInicial = new System.Windows.Forms.Label();
            this.tbDataInicial = new System.Windows.Forms.MaskedTextBox();
            this.lbDataFinal = new System.Windows.Forms.Label();
            this.tbDataFinal = new System.Windows.Forms.MaskedTextBox();
            this.lbPercentagemDeParticipacao = new System.Windows.Forms.Label();
            this.tbPercentagemDeParticipacao = new GRBase.components.NumericTextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.panelLayoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            this.panelEmpresa.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelLayoutExterno.SuspendLayout();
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
            this.panelDados.Size = new System.Drawing.Size(717, 205);
            this.panelDados.TabIndex = 0;
            // 
            // panelLayoutInterno
            // 
            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 2;
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.Controls.Add(this.lbIdImovel, 1, 0);
            this.panelLayoutInterno.Controls.Add(this.lbNomeDaEmpresa, 0, 1);
            this.panelLayoutInterno.Controls.Add(this.panelEmpresa, 1, 1);
            this.panelLayoutInterno.Controls.Add(this.lbTipoDeExploracao, 0, 2);
            this.panelLayoutInterno.Controls.Add(this.cbTipoDeExploracao, 1, 2);
            this.panelLayoutInterno.Controls.Add(this.lbDataInicial, 0, 3);
            this.panelLayoutInterno.Controls.Add(this.tbDataInicial, 1, 3);
            this.panelLayoutInterno.Controls.Add(this.lbDataFinal, 0, 4);
            this.panelLayoutInterno.Controls.Add(this.tbDataFinal, 1, 4);
            this.panelLayoutInterno.Controls.Add(this.lbPercentagemDeParticipacao, 0, 5);
            this.panelLayoutInterno.Controls.Add(this.tbPercentagemDeParticipacao, 1, 5);
            this.panelLayoutInterno.Location = new System.Drawing.Point(10, 10);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 6;
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.Size = new System.Drawing.Size(692, 180);
            this.panelLayoutInterno.TabIndex = 0;
            // 
            // lbIdImovel
            // 
            this.lbIdImovel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbIdImovel.AutoSize = true;
            this.lbIdImovel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIdImovel.Location = new System.Drawing.Point(575, 3);
            this.lbIdImovel.Margin = new System.Windows.Forms.Padding(3, 3, 1, 10);
            this.lbIdImovel.Name = "lbIdImovel";
            this.lbIdImovel.Size = new System.Drawing.Size(116, 23);
            this.lbIdImovel.TabIndex = 0;
            this.lbIdImovel.Text = "lbIdImovel";
            // 
            // lbNomeDaEmpresa
            // 
            this.lbNomeDaEmpresa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNomeDaEmpresa.AutoSize = true;
            this.lbNomeDaEmpresa.Location = new System.Drawing.Point(3, 43);
            this.lbNomeDaEmpresa.Name = "lbNomeDaEmpresa";
            this.lbNomeDaEmpresa.Size = new System.Drawing.Size(52, 13);
            this.lbNomeDaEmpresa.TabIndex = 1;
            this.lbNomeDaEmpresa.Text = "Empresa:";
            // 
            // panelEmpresa
            // 
            this.panelEmpresa.Controls.Add(this.btSelecionarEmpresa);
            this.panelEmpresa.Controls.Add(this.tbNomeDaEmpresa);
            this.panelEmpresa.Location = new System.Drawing.Point(106, 36);
            this.panelEmpresa.Margin = new System.Windows.Forms.Padding(0);
            this.panelEmpresa.Name = "panelEmpresa";
            this.panelEmpresa.Size = new System.Drawing.Size(586, 27);
            this.panelEmpresa.TabIndex = 2;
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
            // lbTipoDeExploracao
            // 
            this.lbTipoDeExploracao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTipoDeExploracao.AutoSize = true;
            this.lbTipoDeExploracao.Location = new System.Drawing.Point(3, 70);
            this.lbTipoDeExploracao.Name = "lbTipoDeExploracao";
            this.lbTipoDeExploracao.Size = new System.Drawing.Size(62, 13);
            this.lbTipoDeExploracao.TabIndex = 3;
            this.lbTipoDeExploracao.Text = "Exploração:";
            // 
            // cbTipoDeExploracao
            // 
            this.cbTipoDeExploracao.DisplayMember = "Nome";
            this.cbTipoDeExploracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoDeExploracao.FormattingEnabled = true;
            this.cbTipoDeExploracao.Location = new System.Drawing.Point(109, 66);
            this.cbTipoDeExploracao.Name = "cbTipoDeExploracao";
            this.cbTipoDeExploracao.Size = new System.Drawing.Size(230, 21);
            this.cbTipoDeExploracao.TabIndex = 4;
            this.cbTipoDeExploracao.ValueMember = "Codigo";
            // 
            // lbDataInicial
            // 
            this.lbDataInicial.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDataInicial.AutoSize = true;
            this.lbDataInicial.Location = new System.Drawing.Point(3, 97);
            this.lbDataInicial.Name = "lbDataInicial";
            this.lbDataInicial.Size = new System.Drawing.Size(67, 13);
            this.lbDataInicial.TabIndex = 5;
            this.lbDataInicial.Text = "Data inicial:";
            // 
            // tbDataInicial
            // 
            this.tbDataInicial.Location = new System.Drawing.Point(109, 93);
            this.tbDataInicial.Mask = "00/00/0000";
            this.tbDataInicial.Name = "tbDataInicial";
            this.tbDataInicial.PromptChar = ' ';
            this.tbDataInicial.Size = new System.Drawing.Size(70, 21);
            this.tbDataInicial.TabIndex = 6;
            this.tbDataInicial.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // lbDataFinal
            // 
            this.lbDataFinal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDataFinal.AutoSize = true;
            this.lbDataFinal.Location = new System.Drawing.Point(3, 124);
            this.lbDataFinal.Name = "lbDataFinal";
            this.lbDataFinal.Size = new System.Drawing.Size(60, 13);
            this.lbDataFinal.TabIndex = 7;
            this.lbDataFinal.Text = "Data final:";
            // 
            // tbDataFinal
            // 
            this.tbDataFinal.Location = new System.Drawing.Point(109, 120);
            this.tbDataFinal.Mask = "00/00/0000";
            this.tbDataFinal.Name = "tbDataFinal";
            this.tbDataFinal.PromptChar = ' ';
            this.tbDataFinal.Size = new System.Drawing.Size(70, 21);
            this.tbDataFinal.TabIndex = 8;
            this.tbDataFinal.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // lbPercentagemDeParticipacao
            // 
            this.lbPercentagemDeParticipacao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPercentagemDeParticipacao.AutoSize = true;
            this.lbPercentagemDeParticipacao.Location = new System.Drawing.Point(3, 151);
            this.lbPercentagemDeParticipacao.Name = "lbPercentagemDeParticipacao";
            this.lbPercentagemDeParticipacao.Size = new System.Drawing.Size(90, 13);
            this.lbPercentagemDeParticipacao.TabIndex = 9;
            this.lbPercentagemDeParticipacao.Text = "Participação (%):";
            // 
            // tbPercentagemDeParticipacao
            // 
            this.tbPercentagemDeParticipacao.AllowedDecimalPlaces = 2;
            this.tbPercentagemDeParticipacao.AllowGroupSeparator = false;
            this.tbPercentagemDeParticipacao.AllowNegative = false;
            this.tbPercentagemDeParticipacao.AllowSpace = false;
            this.tbPercentagemDeParticipacao.CustomFormat = null;
            this.tbPercentagemDeParticipacao.Location = new System.Drawing.Point(109, 147);
            this.tbPercentagemDeParticipacao.Name = "tbPercentagemDeParticipacao";
            this.tbPercentagemDeParticipacao.Size = new System.Drawing.Size(100, 21);
            this.tbPercentagemDeParticipacao.TabIndex = 10;
            this.tbPercentagemDeParticipacao.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(10, 215);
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
            this.panelLayoutExterno.Size = new System.Drawing.Size(737, 258);
            this.panelLayoutExterno.TabIndex = 0;
            // 
            // ExploracaoDeImovelRuralView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(737, 258);
            this.Controls.Add(this.panelLayoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(16, 39);
            this.Name = "ExploracaoDeImovelRuralView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "234 - Exploração de imóvel rural";
            this.Load += new System.EventHandler(this.view_Load);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            this.panelEmpresa.ResumeLayout(false);
            this.panelEmpresa.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelLayoutExterno.ResumeLayout(false);
            this.panelLayoutExterno.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TableLayoutPanel panelLayoutInterno;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.TableLayoutPanel panelLayoutExterno;
        private System.Windows.Forms.Label lbIdImovel;
        private System.Windows.Forms.Label lbNomeDaEmpresa;
        private System.Windows.Forms.Panel panelEmpresa;
        private System.Windows.Forms.TextBox tbNomeDaEmpresa;
        private System.Windows.Forms.Button btSelecionarEmpresa;
        private System.Windows.Forms.Label lbTipoDeExploracao;
        private System.Windows.Forms.ComboBox cbTipoDeExploracao;
        private System.Windows.Forms.Label lbDataInicial;
        private System.Windows.Forms.MaskedTextBox tbDataInicial;
        private System.Windows.Forms.Label lbDataFinal;
        private System.Windows.Forms.MaskedTextBox tbDataFinal;
        private System.Windows.Forms.Label lbPercentagemDeParticipacao;
        private GRBase.components.NumericTextBox tbPercentagemDeParticipacao;
    }
}
