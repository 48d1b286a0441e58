namespace MelreVo.Views
{
    partial class HistoricoDeHorimetroOdometroView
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
            this.lbDescricaoDoItem = new System.Windows.Forms.Label();
            this.lbUnidadeDeTrabalho = new System.Windows.Forms.Label();
            this.grid = new System.Windows.Forms.DataGridView();
            this.colData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLeitura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btFechar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // lbDescricaoDoItem
            // 
            this.lbDescricaoDoItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDescricaoDoItem.AutoEllipsis = true;
            this.lbDescricaoDoItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescricaoDoItem.Location = new System.Drawing.Point(12, 12);
            this.lbDescricaoDoItem.Name = "lbDescricaoDoItem";
            this.lbDescricaoDoItem.Size = new System.Drawing.Size(400, 16);
            this.lbDescricaoDoItem.TabIndex = 0;
            // 
            // lbUnidadeDeTrabalho
            // 
            this.lbUnidadeDeTrabalho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbUnidadeDeTrabalho.Location = new System.Drawing.Point(12, 30);
            this.lbUnidadeDeTrabalho.Name = "lbUnidadeDeTrabalho";
            this.lbUnidadeDeTrabalho.Size = new System.Drawing.Size(400, 16);
            this.lbUnidadeDeTrabalho.TabIndex = 1;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colData,
            this.colLeitura,
            this.colOrigem});
            this.grid.Location = new System.Drawing.Point(12, 52);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(400, 280);
            this.grid.TabIndex = 2;
            // 
            // colData
            // 
            this.colData.DataPropertyName = "Data";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            this.colData.DefaultCellStyle = dataGridViewCellStyle1;
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            this.colData.Width = 80;
            // 
            // colLeitura
            // 
            this.colLeitura.DataPropertyName = "HorimetroOdometro";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "###,##0.00";
            this.colLeitura.DefaultCellStyle = dataGridViewCellStyle2;
            this.colLeitura.HeaderText = "Leitura";
            this.colLeitura.Name = "colLeitura";
            // 
            // colOrigem
            // 
            this.colOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOrigem.DataPropertyName = "Origem";
            this.colOrigem.HeaderText = "Origem";
            this.colOrigem.Name = "colOrigem";
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btFechar.Location = new System.Drawing.Point(337, 340);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 25);
            this.btFechar.TabIndex = 3;
            this.btFechar.Text = "Fechar";
            // 
            // HistoricoDeHorimetroOdometroView
            // 
            this.CancelButton = this.btFechar;
            this.ClientSize = new System.Drawing.Size(424, 375);
            this.Controls.Add(this.lbDescricaoDoItem);
            this.Controls.Add(this.lbUnidadeDeTrabalho);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btFechar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "HistoricoDeHorimetroOdometroView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Histórico de horímetro/odômetro";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbDescricaoDoItem;
        private System.Windows.Forms.Label lbUnidadeDeTrabalho;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeitura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrigem;
        private System.Windows.Forms.Button btFechar;
    }
}
