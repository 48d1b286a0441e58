namespace MelreVo
{
    partial class FPrincipal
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
            this.menu = new System.Windows.Forms.MenuStrip();
            this.miImobilizado = new System.Windows.Forms.ToolStripMenuItem();
            this.miImoveisRurais = new System.Windows.Forms.ToolStripMenuItem();
            this.miInventarioDoImobilizado = new System.Windows.Forms.ToolStripMenuItem();
            this.miDepreciacoes = new System.Windows.Forms.ToolStripMenuItem();
            this.miManutencoesDeAtivoFixo = new System.Windows.Forms.ToolStripMenuItem();
            this.miSinteseDasManutencoesDoAtivoFixo = new System.Windows.Forms.ToolStripMenuItem();
            this.miCustosDeManutencaoAnalitico = new System.Windows.Forms.ToolStripMenuItem();
            this.miSeparador = new System.Windows.Forms.ToolStripSeparator();
            this.miSair = new System.Windows.Forms.ToolStripMenuItem();
            this.miJanelas = new System.Windows.Forms.ToolStripMenuItem();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miImobilizado,
            this.miJanelas});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.MdiWindowListItem = this.miJanelas;
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(1024, 24);
            this.menu.TabIndex = 0;
            // 
            // miImobilizado
            // 
            this.miImobilizado.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miImoveisRurais,
            this.miInventarioDoImobilizado,
            this.miDepreciacoes,
            this.miManutencoesDeAtivoFixo,
            this.miSinteseDasManutencoesDoAtivoFixo,
            this.miCustosDeManutencaoAnalitico,
            this.miSeparador,
            this.miSair});
            this.miImobilizado.Name = "miImobilizado";
            this.miImobilizado.Text = "&Imobilizado";
            // 
            // miImoveisRurais
            // 
            this.miImoveisRurais.Name = "miImoveisRurais";
            this.miImoveisRurais.Text = "Imóveis rurais";
            this.miImoveisRurais.Click += new System.EventHandler(this.miImoveisRurais_Click);
            // 
            // miInventarioDoImobilizado
            // 
            this.miInventarioDoImobilizado.Name = "miInventarioDoImobilizado";
            this.miInventarioDoImobilizado.Text = "Inventário do imobilizado";
            this.miInventarioDoImobilizado.Click += new System.EventHandler(this.miInventarioDoImobilizado_Click);
            // 
            // miDepreciacoes
            // 
            this.miDepreciacoes.Name = "miDepreciacoes";
            this.miDepreciacoes.Text = "Depreciações";
            this.miDepreciacoes.Click += new System.EventHandler(this.miDepreciacoes_Click);
            // 
            // miManutencoesDeAtivoFixo
            // 
            this.miManutencoesDeAtivoFixo.Name = "miManutencoesDeAtivoFixo";
            this.miManutencoesDeAtivoFixo.Text = "Manutenções do ativo fixo";
            this.miManutencoesDeAtivoFixo.Click += new System.EventHandler(this.miManutencoesDeAtivoFixo_Click);
            // 
            // miSinteseDasManutencoesDoAtivoFixo
            // 
            this.miSinteseDasManutencoesDoAtivoFixo.Name = "miSinteseDasManutencoesDoAtivoFixo";
            this.miSinteseDasManutencoesDoAtivoFixo.Text = "Síntese das manutenções do ativo fixo";
            this.miSinteseDasManutencoesDoAtivoFixo.Click += new System.EventHandler(this.miSinteseDasManutencoesDoAtivoFixo_Click);
            // 
            // miCustosDeManutencaoAnalitico
            // 
            this.miCustosDeManutencaoAnalitico.Name = "miCustosDeManutencaoAnalitico";
            this.miCustosDeManutencaoAnalitico.Text = "Custos de manutenção analítico";
            this.miCustosDeManutencaoAnalitico.Click += new System.EventHandler(this.miCustosDeManutencaoAnalitico_Click);
            // 
            // miSeparador
            // 
            this.miSeparador.Name = "miSeparador";
            // 
            // miSair
            // 
            this.miSair.Name = "miSair";
            this.miSair.Text = "Sair";
            this.miSair.Click += new System.EventHandler(this.miSair_Click);
            // 
            // miJanelas
            // 
            this.miJanelas.Name = "miJanelas";
            this.miJanelas.Text = "&Janelas";
            // 
            // FPrincipal
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.menu);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menu;
            this.Name = "FPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imobilizado";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem miImobilizado;
        private System.Windows.Forms.ToolStripMenuItem miImoveisRurais;
        private System.Windows.Forms.ToolStripMenuItem miInventarioDoImobilizado;
        private System.Windows.Forms.ToolStripMenuItem miDepreciacoes;
        private System.Windows.Forms.ToolStripMenuItem miManutencoesDeAtivoFixo;
        private System.Windows.Forms.ToolStripMenuItem miSinteseDasManutencoesDoAtivoFixo;
        private System.Windows.Forms.ToolStripMenuItem miCustosDeManutencaoAnalitico;
        private System.Windows.Forms.ToolStripSeparator miSeparador;
        private System.Windows.Forms.ToolStripMenuItem miSair;
        private System.Windows.Forms.ToolStripMenuItem miJanelas;
    }
}
