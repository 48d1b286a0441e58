namespace GRBase.selecao
{
    partial class FDocumentosVinculados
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
            this.lbDocumentos = new System.Windows.Forms.ListBox();
            this.btAbrir = new System.Windows.Forms.Button();
            this.btFechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbDocumentos
            // 
            this.lbDocumentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDocumentos.FormattingEnabled = true;
            this.lbDocumentos.IntegralHeight = false;
            this.lbDocumentos.Location = new System.Drawing.Point(12, 12);
            this.lbDocumentos.Name = "lbDocumentos";
            this.lbDocumentos.Size = new System.Drawing.Size(360, 220);
            this.lbDocumentos.TabIndex = 0;
            this.lbDocumentos.DoubleClick += new System.EventHandler(this.lbDocumentos_DoubleClick);
            // 
            // btAbrir
            // 
            this.btAbrir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAbrir.Location = new System.Drawing.Point(216, 240);
            this.btAbrir.Name = "btAbrir";
            this.btAbrir.Size = new System.Drawing.Size(75, 25);
            this.btAbrir.TabIndex = 1;
            this.btAbrir.Text = "Abrir";
            this.btAbrir.Click += new System.EventHandler(this.btAbrir_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btFechar.Location = new System.Drawing.Point(297, 240);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 25);
            this.btFechar.TabIndex = 2;
            this.btFechar.Text = "Fechar";
            // 
            // FDocumentosVinculados
            // 
            this.AcceptButton = this.btAbrir;
            this.CancelButton = this.btFechar;
            this.ClientSize = new System.Drawing.Size(384, 275);
            this.Controls.Add(this.lbDocumentos);
            this.Controls.Add(this.btAbrir);
            this.Controls.Add(this.btFechar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "FDocumentosVinculados";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lbDocumentos;
        private System.Windows.Forms.Button btAbrir;
        private System.Windows.Forms.Button btFechar;
    }
}
