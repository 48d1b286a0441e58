namespace GRBase.selecao
{
    partial class FLancamentoContabil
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbData = new System.Windows.Forms.Label();
            this.tbData = new System.Windows.Forms.TextBox();
            this.lbHistorico = new System.Windows.Forms.Label();
            this.tbHistorico = new System.Windows.Forms.TextBox();
            this.grid = new System.Windows.Forms.DataGridView();
            this.colConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCentroDeCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDebito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbTotais = new System.Windows.Forms.Label();
            this.tbTotalDebito = new System.Windows.Forms.TextBox();
            this.tbTotalCredito = new System.Windows.Forms.TextBox();
            this.btFechar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // lbData
            // 
            this.lbData.AutoSize = true;
            this.lbData.Location = new System.Drawing.Point(12, 16);
            this.lbData.Name = "lbData";
            this.lbData.Size = new System.Drawing.Size(34, 13);
            this.lbData.TabIndex = 0;
            this.lbData.Text = "Data:";
            // 
            // tbData
            // 
            this.tbData.Location = new System.Drawing.Point(76, 12);
            this.tbData.Name = "tbData";
            this.tbData.ReadOnly = true;
            this.tbData.Size = new System.Drawing.Size(80, 21);
            this.tbData.TabIndex = 1;
            this.tbData.TabStop = false;
            // 
            // lbHistorico
            // 
            this.lbHistorico.AutoSize = true;
            this.lbHistorico.Location = new System.Drawing.Point(12, 43);
            this.lbHistorico.Name = "lbHistorico";
            this.lbHistorico.Size = new System.Drawing.Size(54, 13);
            this.lbHistorico.TabIndex = 2;
            this.lbHistorico.Text = "Histórico:";
            // 
            // tbHistorico
            // 
            this.tbHistorico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHistorico.Location = new System.Drawing.Point(76, 39);
            this.tbHistorico.Name = "tbHistorico";
            this.tbHistorico.ReadOnly = true;
            this.tbHistorico.Size = new System.Drawing.Size(556, 21);
            this.tbHistorico.TabIndex = 3;
            this.tbHistorico.TabStop = false;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colConta,
            this.colCentroDeCusto,
            this.colDebito,
            this.colCredito});
            this.grid.Location = new System.Drawing.Point(12, 70);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(620, 220);
            this.grid.TabIndex = 4;
            // 
            // colConta
            // 
            this.colConta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colConta.DataPropertyName = "Conta";
            this.colConta.HeaderText = "Conta";
            this.colConta.Name = "colConta";
            // 
            // colCentroDeCusto
            // 
            this.colCentroDeCusto.DataPropertyName = "CentroDeCusto";
            this.colCentroDeCusto.HeaderText = "Centro de custo";
            this.colCentroDeCusto.Name = "colCentroDeCusto";
            this.colCentroDeCusto.Width = 160;
            // 
            // colDebito
            // 
            this.colDebito.DataPropertyName = "Debito";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "###,##0.00";
            this.colDebito.DefaultCellStyle = dataGridViewCellStyle1;
            this.colDebito.HeaderText = "Débito";
            this.colDebito.Name = "colDebito";
            this.colDebito.Width = 100;
            // 
            // colCredito
            // 
            this.colCredito.DataPropertyName = "Credito";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "###,##0.00";
            this.colCredito.DefaultCellStyle = dataGridViewCellStyle2;
            this.colCredito.HeaderText = "Crédito";
            this.colCredito.Name = "colCredito";
            this.colCredito.Width = 100;
            // 
            // lbTotais
            // 
            this.lbTotais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTotais.AutoSize = true;
            this.lbTotais.Location = new System.Drawing.Point(386, 302);
            this.lbTotais.Name = "lbTotais";
            this.lbTotais.Size = new System.Drawing.Size(40, 13);
            this.lbTotais.TabIndex = 5;
            this.lbTotais.Text = "Totais:";
            // 
            // tbTotalDebito
            // 
            this.tbTotalDebito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTotalDebito.Location = new System.Drawing.Point(432, 298);
            this.tbTotalDebito.Name = "tbTotalDebito";
            this.tbTotalDebito.ReadOnly = true;
            this.tbTotalDebito.Size = new System.Drawing.Size(100, 21);
            this.tbTotalDebito.TabIndex = 6;
            this.tbTotalDebito.TabStop = false;
            this.tbTotalDebito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbTotalCredito
            // 
            this.tbTotalCredito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTotalCredito.Location = new System.Drawing.Point(532, 298);
            this.tbTotalCredito.Name = "tbTotalCredito";
            this.tbTotalCredito.ReadOnly = true;
            this.tbTotalCredito.Size = new System.Drawing.Size(100, 21);
            this.tbTotalCredito.TabIndex = 7;
            this.tbTotalCredito.TabStop = false;
            this.tbTotalCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btFechar.Location = new System.Drawing.Point(557, 330);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 25);
            this.btFechar.TabIndex = 8;
            this.btFechar.Text = "Fechar";
            // 
            // FLancamentoContabil
            // 
            this.CancelButton = this.btFechar;
            this.ClientSize = new System.Drawing.Size(644, 365);
            this.Controls.Add(this.lbData);
            this.Controls.Add(this.tbData);
            this.Controls.Add(this.lbHistorico);
            this.Controls.Add(this.tbHistorico);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.lbTotais);
            this.Controls.Add(this.tbTotalDebito);
            this.Controls.Add(this.tbTotalCredito);
            this.Controls.Add(this.btFechar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "FLancamentoContabil";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lançamento contábil";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbData;
        private System.Windows.Forms.TextBox tbData;
        private System.Windows.Forms.Label lbHistorico;
        private System.Windows.Forms.TextBox tbHistorico;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCentroDeCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDebito;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCredito;
        private System.Windows.Forms.Label lbTotais;
        private System.Windows.Forms.TextBox tbTotalDebito;
        private System.Windows.Forms.TextBox tbTotalCredito;
        private System.Windows.Forms.Button btFechar;
    }
}
