using System;
using System.Linq;
using System.Windows.Forms;
using MelreVo.Views;

namespace MelreVo
{
    /// <summary>
    /// Janela principal: o menu abre cada tela do módulo como filha.
    /// </summary>
    public partial class FPrincipal : Form
    {
        public FPrincipal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uma tela já aberta só é trazida à frente.
        /// </summary>
        public T AbreTela<T>() where T : Form, new()
        {
            var tela = this.MdiChildren.OfType<T>().FirstOrDefault();
            if (tela == null)
            {
                tela = new T { MdiParent = this };
                tela.Show();
            }
            tela.Activate();
            return tela;
        }

        private void miImoveisRurais_Click(object sender, EventArgs e)
        {
            this.AbreTela<ImoveisRuraisView>();
        }

        private void miInventarioDoImobilizado_Click(object sender, EventArgs e)
        {
            this.AbreTela<InventarioDoImobilizadoView>();
        }

        private void miDepreciacoes_Click(object sender, EventArgs e)
        {
            this.AbreTela<DepreciacoesView>();
        }

        private void miManutencoesDeAtivoFixo_Click(object sender, EventArgs e)
        {
            this.AbreTela<ManutencoesDeAtivoFixoView>();
        }

        private void miSinteseDasManutencoesDoAtivoFixo_Click(object sender, EventArgs e)
        {
            this.AbreTela<SinteseDasManutencoesDoAtivoFixoView>();
        }

        private void miCustosDeManutencaoAnalitico_Click(object sender, EventArgs e)
        {
            this.AbreTela<CustosDeManutencaoAnaliticoView>();
        }

        private void miSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
