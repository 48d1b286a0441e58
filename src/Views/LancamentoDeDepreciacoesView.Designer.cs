namespace MelreVo.Views
{
    partial class LancamentoDeDepreciacoesView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.panelDados = new System.Windows.Forms.Panel();
            this.lbFrequencia = new System.Windows.Forms.Label();
            this.lbFrequenciaValor = new System.Windows.Forms.Label();
            this.lbCompetencia = new System.Windows.Forms.Label();
            this.lbCompetenciaValor = new System.Windows.Forms.Label();
            this.lbDataDoLancamento = new System.Windows.Forms.Label();
            this.lbDataDoLancamentoValor = new System.Windows.Forms.Label();
            this.grid = new System.Windows.Forms.DataGridView();
            this.colCodigoDeFrota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCentroDeCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnidadeDeNegocio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorDaDepreciacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbTotal = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.panelDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(647, 10);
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
            this.btCancelar.Location = new System.Drawing.Point(725, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 3);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // panelDados
            // 
            this.panelDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.lbFrequencia);
            this.panelDados.Controls.Add(this.lbFrequenciaValor);
            this.panelDados.Controls.Add(this.lbCompetencia);
            this.panelDados.Controls.Add(this.lbCompetenciaValor);
            this.panelDados.Controls.Add(this.lbDataDoLancamento);
            this.panelDados.Controls.Add(this.lbDataDoLancamentoValor);
            this.panelDados.Controls.Add(this.grid);
            this.panelDados.Controls.Add(this.lbTotal);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Size = new System.Drawing.Size(800, 380);
            this.panelDados.TabIndex = 0;
            // 
            // lbFrequencia
            // 
            this.lbFrequencia.AutoSize = true;
            this.lbFrequencia.Location = new System.Drawing.Point(12, 14);
            this.lbFrequencia.Name = "lbFrequencia";
            this.lbFrequencia.Size = new System.Drawing.Size(64, 13);
            this.lbFrequencia.TabIndex = 0;
            this.lbFrequencia.Text = "Frequência:";
            // 
            // lbFrequenciaValor
            // 
            this.lbFrequenciaValor.AutoSize = true;
            this.lbFrequenciaValor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFrequenciaValor.Location = new System.Drawing.Point(130, 14);
            this.lbFrequenciaValor.Name = "lbFrequenciaValor";
            this.lbFrequenciaValor.Size = new System.Drawing.Size(0, 13);
            this.lbFrequenciaValor.TabIndex = 1;
            // 
            // lbCompetencia
            // 
            this.lbCompetencia.AutoSize = true;
            this.lbCompetencia.Location = new System.Drawing.Point(12, 36);
            this.lbCompetencia.Name = "lbCompetencia";
            this.lbCompetencia.Size = new System.Drawing.Size(72, 13);
            this.lbCompetencia.TabIndex = 2;
            this.lbCompetencia.Text = "Competência:";
            // 
            // lbCompetenciaValor
            // 
            this.lbCompetenciaValor.AutoSize = true;
            this.lbCompetenciaValor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCompetenciaValor.Location = new System.Drawing.Point(130, 36);
            this.lbCompetenciaValor.Name = "lbCompetenciaValor";
            this.lbCompetenciaValor.Size = new System.Drawing.Size(0, 13);
            this.lbCompetenciaValor.TabIndex = 3;
            // 
            // lbDataDoLancamento
            // 
            this.lbDataDoLancamento.AutoSize = true;
            this.lbDataDoLancamento.Location = new System.Drawing.Point(12, 58);
            this.lbDataDoLancamento.Name = "lbDataDoLancamento";
            this.lbDataDoLancamento.Size = new System.Drawing.Size(108, 13);
            this.lbDataDoLancamento.TabIndex = 4;
            this.lbDataDoLancamento.Text = "Data do lançamento:";
            // 
            // lbDataDoLancamentoValor
            // 
            this.lbDataDoLancamentoValor.AutoSize = true;
            this.lbDataDoLancamentoValor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDataDoLancamentoValor.Location = new System.Drawing.Point(130, 58);
            this.lbDataDoLancamentoValor.Name = "lbDataDoLancamentoValor";
            this.lbDataDoLancamentoValor.Size = new System.Drawing.Size(0, 13);
            this.lbDataDoLancamentoValor.TabIndex = 5;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigoDeFrota,
            this.colDescricao,
            this.colContaContabil,
            this.colCentroDeCusto,
            this.colUnidadeDeNegocio,
            this.colValorDaDepreciacao});
            this.grid.Location = new System.Drawing.Point(12, 84);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(774, 258);
            this.grid.TabIndex = 6;
            // 
            // colCodigoDeFrota
            // 
            this.colCodigoDeFrota.DataPropertyName = "CodigoDeFrota";
            this.colCodigoDeFrota.HeaderText = "Frota";
            this.colCodigoDeFrota.Name = "colCodigoDeFrota";
            this.colCodigoDeFrota.Width = 60;
            // 
            // colDescricao
            // 
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            // 
            // colContaContabil
            // 
            this.colContaContabil.DataPropertyName = "ContaContabil";
            this.colContaContabil.HeaderText = "Conta de débito";
            this.colContaContabil.Name = "colContaContabil";
            this.colContaContabil.Width = 170;
            // 
            // colCentroDeCusto
            // 
            this.colCentroDeCusto.DataPropertyName = "CentroDeCusto";
            this.colCentroDeCusto.HeaderText = "Centro de custos";
            this.colCentroDeCusto.Name = "colCentroDeCusto";
            this.colCentroDeCusto.Width = 120;
            // 
            // colUnidadeDeNegocio
            // 
            this.colUnidadeDeNegocio.DataPropertyName = "UnidadeDeNegocio";
            this.colUnidadeDeNegocio.HeaderText = "Unidade de negócio";
            this.colUnidadeDeNegocio.Name = "colUnidadeDeNegocio";
            this.colUnidadeDeNegocio.Width = 120;
            // 
            // colValorDaDepreciacao
            // 
            this.colValorDaDepreciacao.DataPropertyName = "ValorDaDepreciacao";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "###,##0.00";
            this.colValorDaDepreciacao.DefaultCellStyle = dataGridViewCellStyle1;
            this.colValorDaDepreciacao.HeaderText = "Valor";
            this.colValorDaDepreciacao.Name = "colValorDaDepreciacao";
            this.colValorDaDepreciacao.Width = 90;
            // 
            // lbTotal
            // 
            this.lbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal.Location = new System.Drawing.Point(486, 350);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(300, 18);
            this.lbTotal.TabIndex = 7;
            this.lbTotal.Text = "Total:";
            this.lbTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(10, 390);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(800, 40);
            this.panelBotoes.TabIndex = 1;
            // 
            // LancamentoDeDepreciacoesView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(820, 430);
            this.Controls.Add(this.panelDados);
            this.Controls.Add(this.panelBotoes);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LancamentoDeDepreciacoesView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "169 - Lançamento de depreciações";
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.Label lbFrequencia;
        private System.Windows.Forms.Label lbFrequenciaValor;
        private System.Windows.Forms.Label lbCompetencia;
        private System.Windows.Forms.Label lbCompetenciaValor;
        private System.Windows.Forms.Label lbDataDoLancamento;
        private System.Windows.Forms.Label lbDataDoLancamentoValor;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigoDeFrota;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCentroDeCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnidadeDeNegocio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorDaDepreciacao;
        private System.Windows.Forms.Label lbTotal;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
    }
}
